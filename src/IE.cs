/*
 * Turns the chosen emulation mode into a DWORD number and writes it under the current user's
 * FEATURE_BROWSER_EMULATION key, as a value named after the given program. The caller passes the
 * executable name with its extension, and the outcome is shown in a message box.
 */
namespace 注册表修改程序IE版本WPF
{
    public enum IEVersion
    {
        强制ie11, 标准ie11, 强制ie10, 标准ie10, 强制ie9, 标准ie9, 强制ie8, 标准ie8, 标准ie7
    }
    public class IE
    {
        public static void SetIE(IEVersion ver, string name)
        {
            object value;
            // Each member maps to its own number; for example, 强制ie9 gives 9999. An integer cast
            // to the enum that matches no member falls to the default and gets 8000.
            switch (ver)
            {
                case IEVersion.标准ie7:
                    value = 7000;
                    break;
                case IEVersion.标准ie8:
                    value = 8000;
                    break;
                case IEVersion.强制ie8:
                    value = 8888;
                    break;
                case IEVersion.标准ie9:
                    value = 9000;
                    break;
                case IEVersion.强制ie9:
                    value = 9999;
                    break;
                case IEVersion.标准ie10:
                    value = 10000;
                    break;
                case IEVersion.强制ie10:
                    value = 10001;
                    break;
                case IEVersion.标准ie11:
                    value = 11000;
                    break;
                case IEVersion.强制ie11:
                    value = 11999;
                    break;
                default:
                    value = 8000;
                    break;
            }

            var currentUser = Microsoft.Win32.Registry.CurrentUser;
            // Creating this path also creates any missing parent keys, so the OpenSubKey call
            // below can find FEATURE_BROWSER_EMULATION.
            var keyAdd = currentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION\" + name);

            if (keyAdd != null)
            {
                keyAdd.Close();
                keyAdd.Dispose();
            }

            // The key is opened with write access, because SetValue throws on a key opened
            // read-only.
            var key = currentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);
            if (key != null)
            {
                // The value name is the program name as passed, such as "app.exe".
                key.SetValue(name, value, Microsoft.Win32.RegistryValueKind.DWord);//DWord类型枚举值
                key.Close();
                System.Windows.MessageBox.Show("写入完毕");
            }
            else
            {
                System.Windows.MessageBox.Show("写入失败");
            }
        }
    }
}
