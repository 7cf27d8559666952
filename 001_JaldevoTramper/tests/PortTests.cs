using System;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.PortCharge;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.PortCharge;
using Jaldevo.Tramper.ViewModel.PortDa;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Types;
using Xunit;
using OperationWorkbookVM = Jaldevo.Tramper.ViewModel.Operation.WorkbookVM;

namespace Jaldevo.Tramper.Tests
{
    public class PortTests : TestStore
    {
        /// <summary>
        /// The lookup a port editor makes when typed text is entered: a UN/LOCODE (any case), else a
        /// port name, finds the listed port; text the list does not hold finds none (the editor then
        /// refuses it, or keeps it as a custom port where one is allowed).
        /// </summary>
        [Fact]
        public void TypedCodeOrNameFindsTheListedPort()
        {
            Assert.Equal("KRPUS", PortCatalog.Find("krpus").Code);
            Assert.Equal("AUNTL", PortCatalog.Find(" Newcastle ").Code);
            Assert.Null(PortCatalog.Find("Busan Anchorage"));
        }

        /// <summary>
        /// The port charge window (PortChargeWindow) on Newcastle of an operation voyage: an agent
        /// picked in the agents' new row (AccountListEdit's account cell writes the row's id and name,
        /// then AleAgents_AccountChanged), a row added by its '+' and left empty, OK, and the
        /// workbook saved and opened again; then the port DA window (PortDaWindow), whose agents are
        /// its port charge's: an agent picked in the list's new row beside a charge line paid to it and
        /// one whose payee was typed, Save, the DA opened again, another agent picked in its row: the
        /// agent's line moves to the new agent, the typed payee keeps its name and no id.
        /// </summary>
        [Fact]
        public void PortAgentPickedIsKeptWithThePortAndWithThePortDa()
        {
            var sheet = new VoyageSheet();
            foreach (var code in new[] { "AUNTL", "CNTAO" })
                sheet.PortSection.Ports.Add(new VoyagePortItem { Port = PortCatalog.Find(code) });
            var id = OperationWorkbookVM.Create(sheet, "V001", new VesselData { Name = "MV Harness Star" }, "V001", "V001", null, null, null, null);
            var agentId = ServerStore.Records<AccountData>(ViewModel.Account.AccountListVM.Kind).Save(new AccountData { name = "Wilhelmsen" }, null);
            var operation = OperationWorkbookVM.Open(id, WorkbookOpenType.Edit);
            var voyage = operation.SelectedOperation;

            var charges = new PortChargeListVM();
            charges.Load(voyage.Sheet.PortSection, 0, false, operation.VesselData, voyage.IsEditable);
            charges.Agents.Add(new AccountInfo());                  // the new-item row
            var agent = charges.Agents[0];
            (agent.AccountId, agent.Name) = (agentId, "Wilhelmsen");
            charges.AgentEdited(agent, "Wilhelmsen", null);
            charges.AddAgent(agent);
            Assert.Equal(2, charges.Agents.Count);
            charges.SetChargeCalc(charges.Items[1]);                // Qingdao's tab: its own agents
            Assert.Empty(charges.Agents);
            charges.Apply();
            voyage.Sheet.PortSection = charges.PortSection;         // WorkbookWindow's ApplyPortCharge
            operation.Save();

            var reopened = OperationWorkbookVM.Open(id, WorkbookOpenType.Edit).SelectedOperation.Sheet.PortSection;
            var again = new PortChargeListVM();
            again.Load(reopened, 0, false, null, true);
            Assert.Equal(new[] { ((int?)agentId, "Wilhelmsen") }, again.Agents.Select(a => (a.AccountId, a.Name)));
            Assert.Empty(reopened.Ports[1].PortCharge?.Agents ?? new System.Collections.Generic.List<AccountInfo>());

            var da = PortDaVM.Load(null, false);
            da.PortCharge.Items.Add(new PortChargeItem { Name = "Agency fee", AccountId = agentId, Account = "Wilhelmsen" });
            da.PortCharge.Items.Add(new PortChargeItem { Name = "Launch hire", Account = "Harbour Launch" });   // a payee typed
            da.PortCharge.Agents.Add(new AccountInfo(agentId, null) { Name = "Wilhelmsen" });
            da.PortCharge.UpdatePortChargeAccount(da.PortCharge.Agents, null, agentId);          // AleAgents_AccountChanged
            da.SaveData();
            var saved = PortDaVM.Load(da.Data.PortDaId, false).PortCharge;
            Assert.Equal(new[] { ((int?)agentId, "Wilhelmsen") }, saved.Agents.Select(a => (a.AccountId, a.Name)));
            var inchcapeId = ServerStore.Records<AccountData>(ViewModel.Account.AccountListVM.Kind).Save(new AccountData { name = "Inchcape" }, null);
            (saved.Agents[0].AccountId, saved.Agents[0].Name) = (inchcapeId, "Inchcape");      // picked in Wilhelmsen's row
            saved.UpdatePortChargeAccount(saved.Agents, agentId, inchcapeId);
            Assert.Equal(new[] { ((int?)inchcapeId, "Inchcape"), (null, "Harbour Launch") }, saved.Items.Select(i => (i.AccountId, i.Account)));
        }

        /// <summary>
        /// The SOF summary (PortSofSummaryControl) of the events typed in the event editor: the
        /// arrival at 08:00 with VLSFO 520 t and MGO 85 t on board, loading from 10:00 to 18:00 with
        /// VLSFO 520 t at the start and 505.5 t at the end (no MGO recorded) and its own remark, and two
        /// remark events, the second numbered first.
        /// </summary>
        [Fact]
        public void SofSummaryShowsTheBunkersOnBoardOfEachGradeAtEachEvent()
        {
            var sof = new PortSofVM();
            sof.Read(new PortSofData());
            var arrival = new PortSofEvent { name = "Arrival", StartTime = new DateTime(2024, 3, 1, 8, 0, 0) };
            arrival.BunkerItems.Add(new PortSofEventBunkerListItem { BunkerTypeId = BunkerType.VLSFO, ReceivedBunkerRob = 520 });
            arrival.BunkerItems.Add(new PortSofEventBunkerListItem { BunkerTypeId = BunkerType.MGO, ReceivedBunkerRob = 85 });
            sof.AddEvent(arrival);
            var loading = new PortSofEvent { name = "Loading", isPeriod = true, StartTime = new DateTime(2024, 3, 1, 10, 0, 0), EndTime = new DateTime(2024, 3, 1, 18, 0, 0), Remark = "Rain 14:00-15:00" };
            loading.BunkerItems.Add(new PortSofEventBunkerListItem { BunkerTypeId = BunkerType.VLSFO, ReceivedBunkerRob = 520, RemainingBunkerRob = 505.5 });
            sof.AddEvent(loading);
            sof.AddEvent(new PortSofEvent { mainType = PortSofEventMainType.Remark, name = "Remark", sort = 2, Remark = "Shore cranes only" });
            sof.AddEvent(new PortSofEvent { mainType = PortSofEventMainType.Remark, name = "Remark", sort = 1, Remark = "Draft survey on arrival" });

            Assert.Equal(new[] { BunkerType.VLSFO, BunkerType.MGO }, sof.Data.Bunker.Items.Select(grade => grade.BunkerType));
            Assert.Equal(new[] { ("VLSFO", (double?)520), ("MGO", 85) }, sof.Items[0].TankRob.Select(rob => (rob.FuelType, rob.Quantity)));
            Assert.Equal(new[] { ("VLSFO", (double?)505.5), ("MGO", null) }, sof.Items[1].TankRob.Select(rob => (rob.FuelType, rob.Quantity)));
            Assert.Equal("Draft survey on arrival" + Environment.NewLine + "Shore cranes only", sof.Output.Remark);
        }
    }
}
