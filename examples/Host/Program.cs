using HL_FristAidPlatform_DTO;
using HL_FristAidPlatform_Public;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Host
{
    /// <summary>
    /// The platform's main program, as far as this module needs it: log in, then open a screen.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            LogIn(int.Parse(ConfigurationManager.AppSettings["UserID"]), ConfigurationManager.AppSettings["HospitalGUID"]);
            Form main = new Form { Text = "胸痛急救平台", IsMdiContainer = true, Size = new Size(1280, 900), WindowState = FormWindowState.Maximized };
            main.Shown += (sender, e) => Open(main, args.Length > 0 ? args[0] : "Form_ChestPain_CertificationList");
            Application.Run(main);
        }

        /// <summary>
        /// Fills Information with the user and the hospital that the API holds for it.
        /// </summary>
        public static void LogIn(int userId, string hospitalGuid)
        {
            DataRow hospital = DBHelpClass.GetDataRow("api/base/T_Base_Hospital/" + hospitalGuid).Rows[0];
            Information.User = new T_SYS_UserDTO { ID = userId };
            Information.Hospital = new T_Base_HospitalDTO
            {
                GUID = PublicClass.ToString(hospital["guid"], ""),
                CP_CertificationVersion = PublicClass.ToString(hospital["cp_CertificationVersion"], ""),
                CP_First_Reperfusion = PublicClass.ToString(hospital["cp_First_Reperfusion"], ""),
                CP_Second_Reperfusion = PublicClass.ToString(hospital["cp_Second_Reperfusion"], ""),
            };
        }

        /// <summary>
        /// Opens the module's screen of that class name as an MDI child of the main window.
        /// </summary>
        public static Form Open(Form main, string screen)
        {
            Form form = PublicHelp.GetReflection("HL_FristAidPlatform_ChestPain_Statistics", screen);
            form.MdiParent = main;
            form.Show();
            return form;
        }
    }
}
