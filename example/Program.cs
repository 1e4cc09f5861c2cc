/*
 * Builds the BeldeBex web module, prints the modules it requires, and sets it up on an
 * application. It then prints the user model-difference store that setup registers and the grid
 * settings ListViewWidthController applies to a grid list editor. Last, it prints a list view
 * whose plain ListEditor has no grid.
 */
using System;
using BeldeBex.Module.Web;
using BeldeBex.Module.Web.Controllers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;

namespace BeldeBex.Example {
    public static class Program {
        public static void Main() {
            var application = new XafApplication();
            var module = new BeldeBexAspNetModule();
            Console.WriteLine("requires " + string.Join(", ", module.RequiredModuleTypes));
            module.Setup(application);
            // The cast works only after Setup has handled the store event; an unhandled event
            // gives null, and the next line then throws.
            var store = (ModelDifferenceDbStore)application.CreateUserModelDifferenceStore();
            Console.WriteLine($"model differences: {store.ModelDifferenceType.Name}, shared {store.IsShared}, context {store.ContextId}");
            var model = new ModelListView();
            var editor = new ASPxGridListEditor { Model = model };
            new ListViewWidthController().ShowView(new ListView { Editor = editor });
            var grid = editor.Grid;
            Console.WriteLine($"grid: width {grid.Width}, fixed layout {grid.Settings.UseFixedTableLayout}, scroll bar {grid.Settings.HorizontalScrollBarMode}, "
                + $"alternating rows {grid.Styles.AlternatingRow.BackColor}, footer {editor.IsFooterVisible}, page size {model.PageSize}");
            // A fresh model shows that a non-grid editor's page size keeps the int default of 0.
            model = new ModelListView();
            new ListViewWidthController().ShowView(new ListView { Editor = new ListEditor { Model = model } });
            Console.WriteLine($"list view without a grid: page size {model.PageSize}");
        }
    }
}
