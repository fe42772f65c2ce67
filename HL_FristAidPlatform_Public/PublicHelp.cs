/*
 * Two helpers: a rights check that reads the user's row from the API, and a loader that builds a
 * form by reflection from a DLL in the program folder, which the host uses to open screens.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// 公共帮助
    /// </summary>
    public static class PublicHelp
    {
        /// <summary>
        /// 用户是否有全部辖区的权限
        /// </summary>
        public static bool IsHaveAllDistrictRight(int userId)
        {
            DataTable dt = DBHelpClass.GetDataRow("api/base/T_SYS_User/" + userId);
            // Rights are granted only when the field reads exactly "1". A failed request counts as
            // no rights.
            return dt != null && PublicClass.ToString(dt.Rows[0]["AllDistrictRight"], "") == "1";
        }

        /// <summary>
        /// 从程序目录加载程序集，用构造参数创建其中的窗体
        /// </summary>
        public static Form GetReflection(string dllName, string formName, params object[] args)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllName + ".dll"));
            // The type must be named dllName.formName and must exist, or this throws. The args
            // must fit one of its constructors.
            return (Form)Activator.CreateInstance(assembly.GetType(dllName + "." + formName, true), args);
        }
    }
}
