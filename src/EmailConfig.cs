/*
 * Holds mail settings read once, when the class first initializes: the SMTP host, the admin sender
 * address and the error recipient. Each setting falls back to a built-in default when its
 * appSettings key is missing or empty.
 */
using System.Configuration;

namespace BRILAZO.Utility
{
    public static class EmailConfig
    {
        public static string SmtpHost =
            !string.IsNullOrEmpty(ConfigurationManager.AppSettings["SMTPHost"])
                ? ConfigurationManager.AppSettings["SMTPHost"]
                : "smtp.freightmail.example";

        public static string EmailAdminAddress =
            !string.IsNullOrEmpty(ConfigurationManager.AppSettings["EmailAdminAddr"])
                ? ConfigurationManager.AppSettings["EmailAdminAddr"]
                : "webteam@freightmail.example";

        public static string EmailErrorAddress =
            !string.IsNullOrEmpty(ConfigurationManager.AppSettings["EmailErrAddr"])
                ? ConfigurationManager.AppSettings["EmailErrAddr"]
                : "webteam@carriermail.example";
    }
}
