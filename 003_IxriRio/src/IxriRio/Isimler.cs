// Namespaces that files of the main program import with a using directive; nothing in them is used.
// A namespace exists for another assembly only when it holds a type, so each holds an empty one.
namespace IxriRio.Ciro { internal static class _ { } }
namespace IxriRio.Class { internal static class _ { } }
namespace IxriRio.Siniflar { internal static class _ { } }
namespace IxriRio.Util { internal static class _ { } }
namespace IxriRio.Yardimci { internal static class _ { } }
