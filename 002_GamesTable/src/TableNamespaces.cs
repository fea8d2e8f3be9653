// Namespaces that the table files import and that hold nothing the code uses: declared empty so that the imports resolve.
namespace PandoraLogger { }
namespace PandoraLoggerForCs { }
namespace PandoraNLog { }
namespace PandoraTool { }
namespace PandoraTools { }
namespace PdLogger { }
namespace PstoreSDK { }
namespace Pandora.Utility { }
namespace Pandora.Definition { }
namespace DataTable { }
namespace RenroviaData { }
namespace LoaderFramework { }
namespace EMPTYUNITYPROJECT { }
namespace ProtocolehcClient.DTT_Reader { }
namespace ProtocolehcClient.DTT_Writer { }
namespace Games.Mission { }
namespace Games.TableHelper { }
