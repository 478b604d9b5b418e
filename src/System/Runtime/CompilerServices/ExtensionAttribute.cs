/*
 * Declares the attribute type that the C# compiler applies to extension methods.
 */
namespace System.Runtime.CompilerServices
{
  public class ExtensionAttribute : Attribute
  {
  }
}
