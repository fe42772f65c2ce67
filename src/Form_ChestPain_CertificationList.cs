/*
 * Shows the list of certification standards for the hospital's certification version and opens a
 * report for a chosen standard. On load the form fills the hospital lookup, sets the date range to
 * the last six months, and shows the reperfusion filters only when the version equals Config122,
 * preset from the hospital's stored choices. BindList turns those filters into a query, loads the
 * grid, and is called again whenever either reperfusion control changes. Clicking "查看" in a row
 * passes the filter values and that row's Stamp and StandardContent to one of two report forms,
 * chosen by the same version check.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using HL_FristAidPlatform_Public;
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace HL_FristAidPlatform_ChestPain_Statistics
{
    public partial class Form_ChestPain_CertificationList : DevExpress.XtraEditors.XtraForm
    {
        public Form_ChestPain_CertificationList()
        {
            InitializeComponent();
        }

        private void Form_ChestPain_CertificationList_Load(object sender, EventArgs e)
        {
            BindHospital();
            // These strings are what ShowReport later converts back to dates, so the default range
            // runs from six months before today up to today.
            date_Start.TimeValue = DateTime.Now.AddMonths(-6).ToShortDateString();
            date_End.TimeValue = DateTime.Now.ToShortDateString();

            // ShowReport makes the same comparison, so the reperfusion panel appears exactly when
            // Form_Report_Basic is the form that will open.
            if (Information.Hospital.CP_CertificationVersion == PublicClassForDataBase.Config122)
            {
                radioGroup_CP_First_Reperfusion.EditValue = Information.Hospital.CP_First_Reperfusion;
                // The stored value is split on '|', the same separator BindList uses to read the
                // checked items back.
                PublicClass.SetItemChecked(checkedList_CP_Second_Reperfusion, Information.Hospital.CP_Second_Reperfusion, '|');
                panel_CP_Reperfusion.Visible = true;
            }
            else
            {
                panel_CP_Reperfusion.Visible = false;
            }

            // BindList runs after the presets so its first query uses them; with the panel hidden,
            // the radio group has no value and nothing is checked.
            BindList();
        }

        /// <summary>
        /// 绑定机构信息
        /// </summary>
        private void BindHospital()
        {
            try
            {
                DataTable dt = new DataTable();

                // Users with the all-district right can choose any hospital; other users get only
                // their own hospital's record as the single choice.
                if (PublicHelp.IsHaveAllDistrictRight(Information.User.ID))
                {
                    string url = "api/base/T_Base_Hospital/GetList";
                    dt = DBHelpClass.Get(url);
                }
                else
                {
                    string url = string.Format("api/base/T_Base_Hospital/{0}", Information.Hospital.GUID);
                    dt = DBHelpClass.GetDataRow(url);
                }

                PublicClass.SetLookUpList(lookUp_Hospital, dt, "guid", "name", true, "");
            }
            catch (Exception ex)
            {
                // On failure the lookup stays unbound and the error is only logged under the
                // form's title.
                PublicClass.WriteErrorLog(this.Text, "绑定机构信息：\r\n" + ex);
            }
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindList()
        {
            try
            {
                // All pairs share one key, built up in order. Example: radio "2" with items "1"
                // and "3" checked gives
                // "cp_First_Reperfusion=0&cp_First_Reperfusion=2&cp_First_Reperfusion=1&cp_First_Reperfusion=3&".
                string parameter = "cp_First_Reperfusion=0&";
                string versionGUID = Information.Hospital.CP_CertificationVersion;
                parameter += "cp_First_Reperfusion=" + PublicClass.ToString(radioGroup_CP_First_Reperfusion.EditValue, "") + "&";

                string values = string.Empty;
                string texts = string.Empty;
                int selected = 0;
                PublicClass.GetCheckedListBoxItemValues(checkedList_CP_Second_Reperfusion, "|", ref values, ref texts, ref selected);
                // With nothing checked, selected is 0 and no further pairs are added.
                if (selected > 0)
                {
                    string[] valueArray = values.Split(new char[] { '|' });
                    foreach (string value in valueArray)
                    {
                        parameter += "cp_First_Reperfusion=" + value + "&";
                    }
                }

                // The parameter string already ends with '&', so keyWord follows it directly and
                // is sent empty.
                DataTable dt = DBHelpClass.Get(string.Format("api/base/T_Base_CertificationStandard/GetList?versionGUID={0}&{1}keyWord={2}", versionGUID, parameter, ""));
                grid_Standard.DataSource = dt;
                grv_Standard.BestFitColumns();
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "绑定列表：\r\n" + ex);
            }
        }

        private void grv_Standard_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (grv_Standard.DataRowCount > 0)
            {
                string IsKey = PublicClass.ToString(grv_Standard.GetRowCellValue(e.RowHandle, "IsKey"), "");
                // Only an IsKey text of exactly "0" turns the row red, which the grid's group
                // panel text describes as a required target.
                if (IsKey == "0")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        private void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the "查看" caption is handled; any other button does nothing.
            switch (e.Button.Caption)
            {
                case "查看":
                    ShowReport();
                    break;
            }
        }

        /// <summary>
        /// 显示报表
        /// </summary>
        private void ShowReport()
        {
            try
            {
                if (grv_Standard.DataRowCount > 0)
                {
                    // The report reads from the first selected row handle, and the guard above
                    // keeps an empty grid from reaching this indexer.
                    int rowHandle = grv_Standard.GetSelectedRows()[0];
                    string DLLName = PublicClass.ToString(grv_Standard.GetRowCellValue(rowHandle, "DLLName"), "");
                    string FunctionName = PublicClass.ToString(grv_Standard.GetRowCellValue(rowHandle, "FunctionName"), "");

                    string hospitalGUID = PublicClass.ToString(lookUp_Hospital.EditValue, "");
                    // Each end is padded to a whole day, so a start date D becomes "D 00:00:00"
                    // and an end date becomes "... 23:59:59". Text that cannot be parsed falls
                    // back to PublicClass.DefaultTime.
                    string startDate = PublicClass.ToDateTime(date_Start.TimeValue, PublicClass.DefaultTime).ToString(PublicClass.DateToString) + " 00:00:00";
                    string endDate = PublicClass.ToDateTime(date_End.TimeValue, PublicClass.DefaultTime).ToString(PublicClass.DateToString) + " 23:59:59";
                    string dataType = PublicClass.ToString(radioGroup_DataType.EditValue, "");
                    string reportType = PublicClass.ToString(radioGroup_ReportType.EditValue, "");
                    string Stamp = PublicClass.ToString(grv_Standard.GetRowCellValue(rowHandle, "Stamp"), "");
                    string StandardContent = PublicClass.ToString(grv_Standard.GetRowCellValue(rowHandle, "StandardContent"), "");

                    if (Information.Hospital.CP_CertificationVersion == PublicClassForDataBase.Config122)
                    {
                        Form_Report_Basic form = new Form_Report_Basic(hospitalGUID, startDate, endDate, dataType, reportType, Stamp, StandardContent);
                        // Both report forms are opened as siblings under this form's MDI parent.
                        form.MdiParent = this.MdiParent;
                        form.Show();
                    }
                    else
                    {
                        Form_Report_Standard form = new Form_Report_Standard(hospitalGUID, startDate, endDate, dataType, reportType, Stamp, StandardContent);
                        form.MdiParent = this.MdiParent;
                        form.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicClass.WriteErrorLog(this.Text, "显示报表：\r\n" + ex);
            }
        }

        private void grv_Standard_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows are numbered from 1, so row handle 0 shows "1". Negative handles keep
            // their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void radioGroup_CP_First_Reperfusion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of the first choice reloads the list from the server.
            BindList();
        }

        private void checkedList_CP_Second_Reperfusion_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Every check or uncheck of a second choice also reloads the list.
            BindList();
        }
    }
}
