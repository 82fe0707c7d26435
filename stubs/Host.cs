// Stand-in for the CAD host's API, PLUSManaged and LogicNP CryptoLicensing: the namespaces src/ imports.
namespace Autodesk.AutoCAD.Runtime { }
namespace Autodesk.AutoCAD.DatabaseServices { }
namespace Autodesk.AutoCAD.Geometry { }
namespace Autodesk.AutoCAD.ApplicationServices { }
namespace Autodesk.AutoCAD.EditorInput { }
namespace Autodesk.AutoCAD.Interop.Common { }
namespace PLUSManaged { }
namespace LogicNP.CryptoLicensing { }
