/*
 * Checks the password typed into this dialog against ConfigurationApp.AdministratorPassword. On a
 * match it stores the password in ConfigurationApp.Password, where the window that opened the
 * dialog reads it after the dialog closes.
 */
using System.Windows;
using System.Windows.Controls;

namespace TALMEVO
{
    /// <summary>
    /// Admini.xaml 的交互逻辑
    /// </summary>
    public partial class Admini : Window
    {
        public Admini()
        {
            InitializeComponent();
        }
        private void Button_Login_Click(object sender, RoutedEventArgs e)
        {
            // A mismatch only shows a message, so the dialog stays open for another try and
            // ConfigurationApp.Password is not touched.
            if (PassworBox_Admini.Password == ConfigurationApp.AdministratorPassword)
            {
                ConfigurationApp.Password = PassworBox_Admini.Password;
                this.Close();
            }
            else
                System.Windows.MessageBox.Show("密码错误！");

        }
        private void Button_Exit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
