using System.Configuration;

namespace zalbeVo.Properties
{
    /// <summary>
    /// 程序设置（可在 zalbeVo.exe.config 的 applicationSettings 中修改）。
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 检查更新的服务器（Content.xml、Package.ini 和下载页所在的目录）。The program shipped with
        /// http://203.0.113.10/xyerp/ written in NewVersionChecker; the default here is the
        /// loopback address, so no run reaches another host unless its config names one.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1/xyerp/")]
        public string UpdateServer
        {
            get { return (string)this["UpdateServer"]; }
        }
    }
}
