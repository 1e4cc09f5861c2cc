using DevExpress.ExpressApp;

namespace BeldeBex.Module {
    // BeldeBex's platform-agnostic module, which the web module requires.
    public sealed class BeldeBexModule : ModuleBase {
    }
}
