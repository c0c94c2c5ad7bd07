using System.Windows;

namespace 注册表修改程序IE版本WPF
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void WriteBtn_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is written until a mode is selected and the name box holds non-blank text.
            if (this.IETypeList.SelectedIndex < 0) return;
            if (string.IsNullOrWhiteSpace(this.ProgramNAME.Text))
                return;
            var type = (IEVersion)this.IETypeList.SelectedItem;
            // The suffix is appended to the box itself unless the name already ends with it, so "app"
            // and "app.exe" are both written as "app.exe"; the line after the call strips that suffix.
            if (!this.ProgramNAME.Text.EndsWith(".exe", System.StringComparison.OrdinalIgnoreCase))
                this.ProgramNAME.Text += ".exe";
            var name = this.ProgramNAME.Text;
            IE.SetIE(type, name);
            this.ProgramNAME.Text = name.Substring(0, name.Length - ".exe".Length);
        }
    }
}
