/*
 * Holds the enums for the chest-pain indicator reports and for the patient screen state.
 * PublicClass.GetEnumDescription returns each report member's Description text, falling back to
 * the member name only when a member has no attribute. Callers therefore match indicators by the
 * description string, not by the identifier.
 */
using System.ComponentModel;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 枚举
    /// </summary>
    public class Enumerate
    {
        /// <summary>
        /// 基层版认证指标报表，描述即指标的标识(Stamp)
        /// </summary>
        public enum ChestPainBasicReport
        {
            /// <summary>
            /// Underlying values run from 0 in declaration order. Inserting or moving a member
            /// shifts the numbers of all members after it, while the description strings stay
            /// unchanged.
            /// </summary>
            [Description("月DNT达标率")]
            月DNT达标率,
            [Description("月DPT达标率")]
            月DPT达标率,
            /// <summary>
            /// The member name here does not equal its Description text, so converting the name
            /// instead of reading the description gives a different key.
            /// </summary>
            [Description("月STEMI患者Improving情况上传比例")]
            月STEMI患者lmproving_情况上传比例,
            [Description("月DCT达标率")]
            月DCT达标率,
            [Description("月再灌注治疗比例")]
            月再灌注治疗比例,
            [Description("月STEMI患者接受溶栓治疗的比例")]
            月STEMI患者接受溶栓治疗的比例,
            [Description("月STEMI患者直达溶栓场所的比例")]
            月STEMI患者直达溶栓场所的比例,
            [Description("月DNR时间")]
            月DNR时间,
            [Description("月DNT时间")]
            月DNT时间,
            [Description("月DOT时间")]
            月DOT时间,
            [Description("月转诊患者DNT达标率")]
            月转诊患者_DNT达标率,
        }

        /// <summary>
        /// 标准版认证指标报表，描述即指标的标识(Stamp)
        /// </summary>
        public enum ChestPainStandardReport
        {
            /// <summary>
            /// These members are English identifiers whose descriptions hold the Chinese indicator
            /// text. Only that text is returned by GetEnumDescription.
            /// </summary>
            [Description("直接PCI患者进门-导丝通过时间")]
            STEMI_DoorToBallon_PPCI,
            [Description("转运直接PCI患者进门-导丝通过时间")]
            STEMI_DoorToBallon_PPCI_OnlyTransfer,
            [Description("救护车患者提前通知导管室比例")]
            STEMI_EMS_NotifyCathLab,
            [Description("救护车患者通知导管室时间")]
            STEMI_EMS_NotifyCathLab_Time,
            [Description("STEMI患者再灌注治疗比例")]
            STEMI_Reperfusion,
            [Description("STEMI患者到达-再灌注时间")]
            STEMI_Reperfusion_Arrival,
            [Description("直接PCI患者进门-导丝通过时间达标比例")]
            STEMI_DoorToBallon_PPCI_Adjust,
            [Description("STEMI患者首次医疗接触-溶栓时间")]
            STEMI_FMC_NeedleTime,
            [Description("高危NSTEMI患者24小时内直达导管室比例")]
            NSTEMI_Cathlab_24h,
            [Description("中危NSTEMI患者72小时内直达导管室比例")]
            NSTEMI_Cathlab_72h,
            [Description("溶栓后24小时内造影比例")]
            STEMI_Angiographic,
            [Description("STEMI患者死亡率")]
            STEMI_Mortality,
            [Description("STEMI患者危险分层比例")]
            STEMI_Stratification,
            [Description("极高危NSTEMI患者紧急PCI比例")]
            NSTEMI_PPCI_EmergencyPCI,
            [Description("高危NSTEMI患者24小时内PCI比例")]
            NSTEMI_PPCI_24hPCI,
            [Description("ACS患者死亡比例")]
            ACS_Mortality,
            [Description("ACS患者院内心力衰竭发生率")]
            ACS_HF,
            [Description("院内溶栓进门-溶栓时间")]
            DoorToNeedleTimeR1,
            [Description("院前溶栓进门-溶栓时间")]
            DoorToNeedleTimeR2,
            [Description("发病-首次医疗接触时间")]
            PatinetEnterTime,
            [Description("首次医疗接触-进门时间")]
            PatinetEnterToDoorTime,
            [Description("PCI转出时间间隔")]
            PCIOutTimeInterval,
            [Description("呼叫120入院比例")]
            Call120InCome,
            [Description("STEMI患者发病2小时内首次医疗接触比例")]
            STEMIPatinetEnterTime,
            [Description("进门-出门时间")]
            InAndOutPatienTime,
        }

        /// <summary>
        /// 患者主界面的打开状态
        /// </summary>
        public enum PatientMainState
        {
            green,
            PatientMain,
        }
    }
}
