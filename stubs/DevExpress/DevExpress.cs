// Plain stand-in for DevExpress XAF and its ASP.NET grid, this module's host: what BeldeBex.Module.Web calls,
// and the few members by which a host drives it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace DevExpress.ExpressApp {
    public abstract class ModuleBase : Component {
        public List<Type> RequiredModuleTypes { get; } = new List<Type>();
        public virtual IEnumerable<Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) => Updating.ModuleUpdater.EmptyModuleUpdaters;
        public virtual void Setup(XafApplication application) { }
    }
    public interface IObjectSpace { }
    public class XafApplication {
        public event EventHandler<CreateCustomModelDifferenceStoreEventArgs> CreateCustomUserModelDifferenceStore;
        public object CreateUserModelDifferenceStore() {
            var e = new CreateCustomModelDifferenceStoreEventArgs();
            CreateCustomUserModelDifferenceStore?.Invoke(this, e);
            return e.Handled ? e.Store : null;
        }
    }
    public class CreateCustomModelDifferenceStoreEventArgs : HandledEventArgs {
        public object Store { get; set; }
    }
    public class ModelDifferenceDbStore {
        /// <summary>
        /// The application argument is ignored here, whereas XAF's ModelDifferenceDbStore keeps it
        /// to open the object spaces that it reads and writes differences through.
        /// </summary>
        public ModelDifferenceDbStore(XafApplication application, Type modelDifferenceType, bool isShared, string contextId) {
            ModelDifferenceType = modelDifferenceType;
            IsShared = isShared;
            ContextId = contextId;
        }
        public Type ModelDifferenceType { get; }
        public bool IsShared { get; }
        public string ContextId { get; }
    }
    public class ListEditor {
        public Model.IModelListView Model { get; set; }
    }
    public class ListView {
        public ListEditor Editor { get; set; }
    }
    public abstract class ViewController<TView> {
        public TView View { get; private set; }
        /// <summary>
        /// ShowView runs OnViewControlsCreated and then OnDeactivated at once and never calls
        /// OnActivated, whereas XAF raises each of these at its own point in the view's and the
        /// controller's life.
        /// </summary>
        public void ShowView(TView view) {
            View = view;
            OnViewControlsCreated();
            OnDeactivated();
        }
        protected virtual void OnViewControlsCreated() { }
        protected virtual void OnDeactivated() { }
    }
    namespace Updating {
        public class ModuleUpdater {
            public static readonly IEnumerable<ModuleUpdater> EmptyModuleUpdaters = new ModuleUpdater[0];
        }
    }
    namespace Model {
        public interface IModelListView { }
        public class ModelListView : Web.SystemModule.IModelListViewWeb {
            public int PageSize { get; set; }
        }
    }
    namespace Web.SystemModule {
        public interface IModelListViewWeb : Model.IModelListView { int PageSize { get; set; } }
        public class SystemAspNetModule : ModuleBase { }
    }
    namespace Web.Editors.ASPx {
        public class ASPxGridListEditor : ListEditor {
            /// <summary>
            /// The grid exists here from construction, whereas XAF's editor creates it only along
            /// with its controls, so Grid is null before then.
            /// </summary>
            public DevExpress.Web.ASPxGridView Grid { get; } = new DevExpress.Web.ASPxGridView();
            public bool IsFooterVisible { get; set; }
        }
    }
    namespace Chart.Web { public class ChartAspNetModule : ModuleBase { } }
    namespace Dashboards.Web { public class DashboardsAspNetModule : ModuleBase { } }
    namespace FileAttachments.Web { public class FileAttachmentsAspNetModule : ModuleBase { } }
    namespace HtmlPropertyEditor.Web { public class HtmlPropertyEditorAspNetModule : ModuleBase { } }
    namespace Notifications.Web { public class NotificationsAspNetModule : ModuleBase { } }
    namespace PivotChart.Web { public class PivotChartAspNetModule : ModuleBase { } }
    namespace PivotGrid.Web { public class PivotGridAspNetModule : ModuleBase { } }
    namespace ReportsV2.Web { public class ReportsAspNetModuleV2 : ModuleBase { } }
    namespace Scheduler.Web { public class SchedulerAspNetModule : ModuleBase { } }
    namespace ScriptRecorder.Web { public class ScriptRecorderAspNetModule : ModuleBase { } }
    namespace TreeListEditors.Web { public class TreeListEditorsAspNetModule : ModuleBase { } }
    namespace Validation.Web { public class ValidationAspNetModule : ModuleBase { } }
    // Namespaces named in a using directive, and nothing in them called.
    namespace Actions { internal class Empty { } }
    namespace Utils { internal class Empty { } }
    namespace Web.Security { internal class Empty { } }
    namespace Security.ClientServer { internal class Empty { } }
    namespace Model.DomainLogics { internal class Empty { } }
}
namespace DevExpress.Data.Filtering { internal class Empty { } }
namespace DevExpress.Persistent.BaseImpl { public class ModelDifference { } }
namespace DevExpress.Web {
    public enum ScrollBarMode { Hidden, Visible }
    public class ASPxGridView : WebControl {
        public GridViewStyles Styles { get; } = new GridViewStyles();
        public GridViewSettings Settings { get; } = new GridViewSettings();
    }
    public class GridViewStyles { public Style AlternatingRow { get; } = new Style(); }
    public class GridViewSettings {
        public bool UseFixedTableLayout { get; set; }
        public ScrollBarMode HorizontalScrollBarMode { get; set; }
    }
}
