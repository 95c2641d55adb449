/*
 * Tracks the latest outcome of three modules and renders them as an HTML status page. Each
 * ModuleMonitor keeps only its last event: SetSuccess and SetException stamp the time and clear
 * the other result. GetHtmlTable reads all three through Modules.
 */
using System;
using System.Linq;
using obvaRel.Util;

namespace rensaVik
{
    public class SystemMonitor
    {
        public class ModuleMonitor
        {
            public string Name;
            public string SuccessMessage;
            public Exception Exception;
            public DateTime? LastEventDate;
            
            public void SetSuccess(string msg)
            {
                LastEventDate = DateTime.Now;
                Exception = null;
                this.SuccessMessage = msg;
            }


            public void SetException(Exception e)
            {
                LastEventDate = DateTime.Now;
                this.Exception = e;
                this.SuccessMessage = null;
            }
        }

        public ModuleMonitor ImapMonitor = new ModuleMonitor() { Name = "IMAP" };
        public ModuleMonitor SmtpMonitor = new ModuleMonitor() { Name = "SMTP" };
        public ModuleMonitor CydeVexMonitor = new ModuleMonitor() { Name = "VZP B2B" };

        /// <summary>
        /// Builds a new array on each read, in the fixed order IMAP, SMTP, then CydeVexMonitor,
        /// which sets the row order of the table.
        /// </summary>
        public ModuleMonitor[] Modules
        {
            get
            {
                return new ModuleMonitor[] {
                    ImapMonitor,
                    SmtpMonitor,
                    CydeVexMonitor
                };
            }
        }

        public string GetHtmlTable()
        {
            HtmlUtil.HtmlTable table = new HtmlUtil.HtmlTable();
            table.SetColumns("Modul", "Čas poslední události", "Výsledek poslední události");
            // For a monitor with no event yet, the null date concatenates to an empty string and
            // the result cell is empty; otherwise the exception's full text takes precedence over
            // the success message.
            table.AddRows( Modules.Select(o => new[]
            {
                o.Name,
                o.LastEventDate + "", 
                o.Exception != null ? o.Exception.ToString() : 
                    o.LastEventDate != null ? o.SuccessMessage : ""
            }));

            // The meta tag declares UTF-8 so the non-ASCII column headers display correctly.
            var result = "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" +
                HtmlUtil.TableCssStyle +
                table.ToHtml();

            return result;
        }
    }
}
