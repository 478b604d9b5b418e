/*
 * Tests a wrapper that hands its stored string to a callback on disposal, with a list recording
 * each call.
 */
using System.Collections.Generic;
using Ralveren.Common;
using Xunit;

public static class Tests
{
  public static DisposableAction<string> Scope(this string host, List<string> seen)
  {
    // seen.Add is the callback, so each disposal appends host to seen.
    return new DisposableAction<string>(host, seen.Add);
  }

  [Fact]
  public static void UsingRunsCallbackWithHostAtEndAndOnEachDispose()
  {
    var seen = new List<string>();
    var action = "host".Scope(seen);
    // The assertions require no call inside the block, then one when the using ends and another on
    // the explicit second Dispose.
    using (action)
      Assert.Empty(seen);
    action.Dispose();
    Assert.Equal(new[] { "host", "host" }, seen);
  }

  [Fact]
  public static void ExtensionMethodsAreMarkedWithLibraryAttribute()
  {
    // Requires the first attribute on Scope to come from the assembly holding DisposableAction.
    var attribute = typeof(Tests).GetMethod("Scope").GetCustomAttributes(false)[0];
    Assert.Equal(typeof(DisposableAction<>).Assembly, attribute.GetType().Assembly);
  }
}
