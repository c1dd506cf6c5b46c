/*
 * xUnit tests for three things: session start values, user JSON mapping, and the settings dialog
 * writing changes back. The dialog tests open a real modal form. They drive its editors through
 * the Shown event, which fires once the form is on screen. They find editors by the names the form
 * gives each row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin.AnunicoCl.Models;
using Xunit;

namespace Obsalin.Tests
{
    public class ObsalinTests
    {
        [Fact]
        public void SessionStartsReadyAndSetDataTakesTheListsByReference()
        {
            var cfg = new AppSettings();
            var session = new AppSession("c", "n", cfg);
            Assert.Same(cfg, session.Cfg);
            // A new session starts on page 1 with scroll index 1 and a target limit of 6.
            Assert.Equal(new[] { 1, 1, 6 }, new[] { session.Page, session.ScrollKe, session.TargetLimit });
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            session.Targets.Add(new LeadTarget());
            session.ListIds.Add("1");
            session.ListIdsStr.Add("1");
            // Concatenation yields "" whether each of these three strings is null or empty, so
            // this passes in either case.
            Assert.Equal("", session.LastProcess + session.SearchKeyword + session.Category);

            var started = session.LastUpdate;
            var results = new List<Lead>();
            // SetData keeps the caller's list instance rather than copying it. Passing null for
            // logs leaves Logs null. LastUpdate is refreshed in UTC and never moves backward.
            session.SetData(results, null);
            Assert.Same(results, session.Results);
            Assert.Null(session.Logs);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.True(session.LastUpdate >= started);
        }

        [Fact]
        public void UserBodyDeserializes()
        {
            var user = JsonConvert.DeserializeObject<OlxUser>(
                "{\"data\":{\"id\":42,\"name\":\"Ana\",\"phone\":\"0812\",\"has_phone\":true," +
                "\"images\":[{\"url\":\"a\"},{\"url\":\"b\"}],\"showroom_address\":{\"city\":\"x\"}}}");
            Assert.Equal(42, user.data.id);
            Assert.Equal("Ana", user.data.name);
            Assert.Equal("0812", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.Equal(2, user.data.images.Length);
            Assert.NotNull(user.data.showroom_address);
        }

        [Fact]
        public void SettingsDialogWritesBackOnOkOnly()
        {
            var cfg = new AppSettings();
            var defaults = new AppSettings();
            Edit(cfg, form =>
            {
                Assert.Equal(defaults.PhoneFormat, Find<TextBox>(form, "PhoneFormat").Text);
                Assert.Equal(defaults.FilterPhoneInitial, Find<TextBox>(form, "FilterPhoneInitial").Text);
                Assert.Equal(defaults.FilterUrls, Find<TextBox>(form, "FilterUrls").Text);
                // The editors start from the defaults; for example, IntervalDetailMax shows 5.
                Assert.Equal(5, Find<NumericUpDown>(form, "IntervalDetailMax").Value);
                Assert.True(Find<TextBox>(form, "Password").UseSystemPasswordChar);
                Find<TextBox>(form, "Username").Text = "user";
                Find<NumericUpDown>(form, "IntervalListMax").Value = 9;
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
                form.AcceptButton.PerformClick();
            });
            Assert.Equal("user", cfg.Username);
            Assert.Equal(9, cfg.IntervalListMax);
            Assert.True(cfg.IsSaveOnlyHasPhone);
            // Fields left untouched keep their defaults, so IntervalListMin stays 1.
            Assert.Equal(1, cfg.IntervalListMin);

            // The second pass starts from the values saved by the first OK, then cancels; neither
            // edit reaches cfg.
            Edit(cfg, form =>
            {
                Assert.Equal("user", Find<TextBox>(form, "Username").Text);
                Find<TextBox>(form, "Username").Text = "other";
                Find<NumericUpDown>(form, "IntervalNextPageMin").Value = 3;
                form.CancelButton.PerformClick();
            });
            Assert.Equal("user", cfg.Username);
            Assert.Equal(1, cfg.IntervalNextPageMin);
        }

        private static void Edit(AppSettings cfg, Action<Form> edit)
        {
            using (var form = new FrmAnunicoClSetting(cfg))
            {
                // ShowDialog blocks until the form closes, so the edits must run inside the Shown
                // handler. Clicking OK or Cancel there ends the modal loop.
                form.Shown += (sender, e) => edit(form);
                form.ShowDialog();
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search recurses because editors sit inside the table panel, not on the form
            // itself. An unknown name throws on the [0] index.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
