// Stand-in for the runtime library that src/ imports (no registry serves it): the namespaces of
// the pieces' using lines that hold nothing that the page uses.
namespace GeneXus.Data { }
namespace GeneXus.DataAccess { }
namespace GeneXus.Procedure { }
namespace GeneXus.WebControls { }
namespace GeneXus.Storage { }
namespace GeneXus.Cache { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Configuration { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Web.Security { }
