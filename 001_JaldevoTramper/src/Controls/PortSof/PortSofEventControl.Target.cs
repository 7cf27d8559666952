using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.PortSof;
using Jaldevo.Tramper.ViewModel.PortSof;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.PortSof
{
    public partial class PortSofEventControl
    {
        /// <summary>
        /// The event being edited.
        /// </summary>
        public PortSofEventVM TargetEvent
        {
            get => GetViewModel();
            set => DataContext = value;
        }

        public PortSofEventVM BuildEventControlData(PortSofEvent portSofEvent, PortSofDate sofDate, bool surveyMode)
        {
            return new PortSofEventVM(portSofEvent, sofDate, surveyMode);
        }

        /// <summary>
        /// Puts the focus on the first editor.
        /// </summary>
        public void ActiveEditor()
        {
            InitFocus();
        }

        /// <summary>
        /// The bunker types a row can take: its own and those that no other row has.
        /// </summary>
        private IEnumerable<BunkerType> GetSelectableBunkerTypes(BunkerType? current, PortSofEventVM vm)
        {
            var used = vm.BunkerList.Select(item => item.BunkerType).Where(type => type != null && type != current).ToList();
            return Enum.GetValues(typeof(BunkerType)).Cast<BunkerType>().Where(type => !used.Contains(type));
        }
    }
}
