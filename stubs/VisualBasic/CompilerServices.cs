// Stand-in for Microsoft.VisualBasic.CompilerServices (Mono here ships no Microsoft.VisualBasic.dll):
// MainApplication.cs imports the namespace and uses none of its members.
namespace Microsoft.VisualBasic.CompilerServices
{
	internal static class NamespaceMarker
	{
	}
}
