/*
 * Builds default settings and a session, then prints the session's starting page and target limit.
 * Each command-line path is read as a JSON user body and summarised. It then opens the settings
 * dialog and prints the settings as JSON only when the dialog closes with OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var cfg = new AppSettings();
            var session = new AppSession("example", "Example run", cfg);
            Console.WriteLine($"Session {session.Code} page {session.Page}, target limit {session.TargetLimit}");
            foreach (var path in args)
            {
                var user = JsonConvert.DeserializeObject<OlxUser>(File.ReadAllText(path)).data;
                // The image count prints 0 when the body has no images array.
                Console.WriteLine($"User {user.id}: {user.name}, phone {user.phone}, has_phone {user.has_phone}, {user.images?.Length ?? 0} images");
            }
            if (new FrmAnunicoClSetting(cfg).ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(JsonConvert.SerializeObject(cfg, Formatting.Indented));
            }
        }
    }
}
