using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using Xunit;

namespace BeldeBex.Module.Web.Tests {
    public class ModuleTests {
        [Fact]
        public void ModuleRequiresItsModulesAndOffersNoUpdaters() {
            var module = new BeldeBexAspNetModule();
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
    }
}
