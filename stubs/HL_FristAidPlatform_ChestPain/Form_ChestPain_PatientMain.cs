// Stand-in for the platform's patient screen (module HL_FristAidPlatform_ChestPain), which is not part of
// this repository: one plain form that shows the patient it was opened for.
using HL_FristAidPlatform_Public;
using System.Windows.Forms;

namespace HL_FristAidPlatform_ChestPain
{
    public class Form_ChestPain_PatientMain : Form
    {
        public Form_ChestPain_PatientMain(int id, string patientGuid, string hospitalGuid, Enumerate.PatientMainState state, bool flag, string text1, string text2, string text3, int number)
        {
            Text = "患者时间轴";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "患者GUID：" + patientGuid + "\r\n机构GUID：" + hospitalGuid });
        }
    }
}
