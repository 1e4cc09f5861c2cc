/*
 * Checks the BeldeBex web module against its host types. It checks the count and contents of the
 * required modules and the empty updater list. It checks the unshared, database-backed store that
 * Setup registers under the context "Web". It also checks the grid layout that
 * ListViewWidthController applies, which a plain ListEditor leaves untouched.
 */
using System.Drawing;
using System.Web.UI.WebControls;
using BeldeBex.Module.Web.Controllers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Web;
using Xunit;

namespace BeldeBex.Module.Web.Tests {
    public class ModuleTests {
        [Fact]
        public void ModuleRequiresItsModulesAndOffersNoUpdaters() {
            var module = new BeldeBexAspNetModule();
            // Fourteen is the module's whole list, BeldeBexModule plus thirteen others, so adding
            // or removing a required module must change this count.
            Assert.Equal(14, module.RequiredModuleTypes.Count);
            Assert.Contains(typeof(BeldeBexModule), module.RequiredModuleTypes);
            Assert.Empty(module.GetModuleUpdaters(null, null));
        }

        [Fact]
        public void SetupKeepsUserModelDifferencesInTheDatabase() {
            var application = new XafApplication();
            new BeldeBexAspNetModule().Setup(application);
            var store = Assert.IsType<ModelDifferenceDbStore>(application.CreateUserModelDifferenceStore());
            Assert.Equal(typeof(ModelDifference), store.ModelDifferenceType);
            Assert.False(store.IsShared);
            Assert.Equal("Web", store.ContextId);
        }

        [Fact]
        public void GridFillsThePageAndOtherEditorsAreLeftAlone() {
            var model = new ModelListView();
            var editor = new ASPxGridListEditor { Model = model };
            new ListViewWidthController().ShowView(new ListView { Editor = editor });
            var grid = editor.Grid;
            Assert.Equal(Unit.Percentage(100), grid.Width);
            Assert.True(grid.Settings.UseFixedTableLayout);
            Assert.Equal(ScrollBarMode.Visible, grid.Settings.HorizontalScrollBarMode);
            // Color equality also compares how a colour was named, so a known colour with these
            // same ARGB values would not pass.
            Assert.Equal(Color.FromArgb(244, 244, 244), grid.Styles.AlternatingRow.BackColor);
            Assert.True(editor.IsFooterVisible);
            Assert.Equal(200, model.PageSize);
            model = new ModelListView();
            new ListViewWidthController().ShowView(new ListView { Editor = new ListEditor { Model = model } });
            // A plain ListEditor is not a grid editor, so the controller leaves its model's page
            // size at the int default of 0.
            Assert.Equal(0, model.PageSize);
        }
    }
}
