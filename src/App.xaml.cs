/*
 * Starts the app by registering each window and its English twin with WindowManager under string
 * keys, then shows the main window in the saved language. All registration happens before Show,
 * which is given one of the registered keys.
 */
using System.Windows;
using LORBELIX.View;
using LORBELIX.ViewModel.Common;

namespace LORBELIX
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            WindowManager.Register<MainWindow>("MainWindow");
            WindowManager.Register<MainWindow_english>("MainWindow_english");
            WindowManager.Register<LoginWindow>("Login");
            WindowManager.Register<LoginWindow_english>("Login_english");
            WindowManager.Register<ChangePasswordWindow>("ChangePassword");
            WindowManager.Register<ChangePasswordWindow_english>("ChangePassword_english");
            WindowManager.Register<ForgetPasswordWindow>("ForgetPassword");
            WindowManager.Register<ForgetPasswordWindow_english>("ForgetPassword_english");

            //按保存的语言打开主窗口，尚未保存时为中文
            string language = "";
            // If Registry_get throws, language stays empty, so a failed read also opens the
            // non-English MainWindow.
            try
            {
                language = new ReadWrite().Registry_get("language");
            }
            catch { }
            WindowManager.Show(language == "english" ? "MainWindow_english" : "MainWindow");
        }
    }
}
