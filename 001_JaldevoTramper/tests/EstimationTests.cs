using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using Xunit;

namespace Jaldevo.Tramper.Tests
{
    public class EstimationTests : TestStore
    {
        [Fact]
        public void NewWorkbookIsStoredAndLoadsByItsId()
        {
            var id = WorkbookVM.CreateNew(null, SheetType.Voyage, "PMX Newcastle-Qingdao");

            var workbookVM = new WorkbookVM { WorkbookId = id };
            workbookVM.Load(WorkbookOpenType.Edit, null);

            Assert.Equal("PMX Newcastle-Qingdao", workbookVM.WorkbookName);
            Assert.Single(workbookVM.SheetVMs);
            Assert.IsType<VoyageVM>(workbookVM.ActiveSheet);
        }
    }
}
