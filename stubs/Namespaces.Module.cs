// Stand-in for the host platform: namespaces the module's files import and take nothing from.
// Compiled into the module project (an empty namespace exists only inside its own compilation).
namespace EleWise.ELMA.Collections { }
namespace EleWise.ELMA.Logging { }
namespace EleWise.ELMA.Configuration { }
namespace EleWise.ELMA.Attributes { }
namespace EleWise.ELMA.Model.Configuration { }
namespace EleWise.ELMA.Model.Security { }
namespace EleWise.ELMA.Security.Model.Services { }
namespace EleWise.ELMA.Security.Model.Entities { }
namespace EleWise.ELMA.Security.Model.ReferenceValues { }
namespace EleWise.ELMA.Security.Model.Security { }
