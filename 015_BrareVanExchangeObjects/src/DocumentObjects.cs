// Home of the namespace that ExoAnlagen.cs.cs and ExoAnschreiben.cs.cs import; no type from it is used.
namespace BrareVan.Exchange.DocumentObjects { }
