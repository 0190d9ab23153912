// Namensräume, die nur in using-Anweisungen (FileManager/CheckOrigChange.cs) vorkommen.
namespace BrareVan.Export.Interfaces { }
namespace CYTELOR.Drawing.GUI.Print { }
