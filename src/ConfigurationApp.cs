/*
 * Loads connection and login settings from appSettings into static fields any code can read;
 * ConfigurationAppInit must run first, or the fields stay null.
 */
using System.Configuration;
using System.IO.Ports;

namespace TALMEVO
{
    static class ConfigurationApp
    {
        public static string AdministratorPassword;
        public static string Password;
        public static string LinkMode;
        public static string RS485Com;
        public static string Rj45Ip;
        public static string RJ45Port;
        public static string Message;

        public static void ConfigurationAppInit()
        {
            AdministratorPassword = ConfigurationManager.AppSettings["AdministratorPassword"];
            LinkMode = ConfigurationManager.AppSettings["LinkMode"];
            RS485Com = ConfigurationManager.AppSettings["COM"];
            Rj45Ip = ConfigurationManager.AppSettings["IP"];
            RJ45Port = ConfigurationManager.AppSettings["Port"];
        }
    }
}
