using System;
using System.Linq;
using Jaldevo.Tramper.Extensions.String;

namespace Jaldevo.Tramper.Types {
    public class VesselGearDesc {
        /// <summary>
        /// 起重设备类型
        /// </summary>
        public string GearType { get; set; }

        /// <summary>
        /// 起重机重量
        /// </summary>
        public string GearWeight { get; set; }

        /// <summary>
        /// 操作条件
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// 起重设备数量
        /// </summary>
        public string GearQuantity { get; set; }

        /// <summary>
        /// 起重设备位置
        /// </summary>
        public string GearPosition { get; set; }

        public VesselGearDesc(string gearDescString) {
            // Spaces and '=' both split, and empty pieces are dropped, so "A = B" and "A=B" give
            // the same parts.
            var result = gearDescString.Split(' ', '=').Where(str => !str.IsNullOrWhiteSpace()).ToArray();
            // Six or more parts are required because the quantity is read from index 5. Shorter
            // input leaves every property null.
            if (result.Count() <= 5) return;
            // The third part must read "Operator", compared ignoring case. Otherwise the object
            // stays empty.
            if (!result[2].Equals("Operator", StringComparison.CurrentCultureIgnoreCase)) return;

            GearType = result[0];
            GearWeight = result[1];
            GearQuantity = result[5];
            Operator = "Operator";
            // This check always holds here, because at least six parts are already guaranteed.
            GearPosition = result.Count() > 3 ? result[3] : null;
        }

        public VesselGearDesc(string gearType, string gearWeight, string gearQuantity, string gearPosition) {
            GearType = gearType;
            GearWeight = gearWeight;
            Operator = "Operator";
            GearQuantity = gearQuantity;
            GearPosition = gearPosition;
        }

        public string GearSize => GearWeight;

        public string GearNumber => GearQuantity;

        public string TpVoidTypeDvsCd => GearType;

        public string TpVoidAmt => GearQuantity;

        public string TpVoidLdgCapcMtt => GearWeight;

        /// <summary>
        /// The actual load capacity of the gear, when it is told.
        /// </summary>
        public string TpVoidActLdgCapcMtt { get; set; }

        /// <summary>
        /// The outreach of the gear, when it is told.
        /// </summary>
        public string TpVoidOutreachMtr { get; set; }
    }
}
