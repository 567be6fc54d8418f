// Stand-in for Microsoft Word's automation interface (Microsoft.Office.Interop.Word): Person.cs
// imports the namespace and calls nothing in it, so it is declared empty.
namespace Microsoft.Office.Interop.Word {
}
