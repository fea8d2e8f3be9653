// Stand-in for outside libraries' namespaces that message files import and use nothing from (logging module, payment SDK, socket library): declared here so that the imports resolve.
namespace Module.Log { }
namespace PD.SDK { }
namespace PSocket { }
