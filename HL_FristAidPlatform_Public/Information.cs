using HL_FristAidPlatform_DTO;

namespace HL_FristAidPlatform_Public
{
    /// <summary>
    /// The logged-in user and hospital, filled by the platform's main program at login.
    /// </summary>
    public static class Information
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static T_SYS_UserDTO User { get; set; }

        /// <summary>
        /// 当前登录机构
        /// </summary>
        public static T_Base_HospitalDTO Hospital { get; set; }
    }
}
