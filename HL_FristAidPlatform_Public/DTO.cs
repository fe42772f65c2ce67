namespace HL_FristAidPlatform_DTO
{
    /// <summary>
    /// 用户
    /// </summary>
    public class T_SYS_UserDTO
    {
        public int ID { get; set; }
    }

    /// <summary>
    /// 机构
    /// </summary>
    public class T_Base_HospitalDTO
    {
        public string GUID { get; set; }

        /// <summary>
        /// 胸痛认证版本
        /// </summary>
        public string CP_CertificationVersion { get; set; }

        /// <summary>
        /// 首选再灌注措施
        /// </summary>
        public string CP_First_Reperfusion { get; set; }

        /// <summary>
        /// 次选再灌注措施，以|分隔，如"1|3"
        /// </summary>
        public string CP_Second_Reperfusion { get; set; }
    }
}
