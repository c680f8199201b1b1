/*
 * Runs the window end to end. Each test fills Form1's controls by name, presses Create and
 * captures the text of the message box that follows. It then reads the written dlc.rpf with
 * RpfReader into a map from entry path to bytes and checks the entries and the XML inside them.
 * Parallel runs are switched off because the box is searched for among all the application's open
 * forms, so two tests running together could read or close each other's box.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Addon_Creator_Vehicles.Tests
{
    public class CreatePackTests
    {
        /// <summary>
        /// Every pack must hold these entries, keyed as RpfReader gives them: forward slashes and
        /// no leading slash.
        /// </summary>
        private static readonly string[] MetaFiles =
        {
            "content.xml", "setup2.xml", "common/data/handling.meta", "common/data/dlctext.meta",
            "common/data/shop_vehicle.meta", "common/data/carvariations.meta",
            "common/data/ai/vehiclelayouts.meta", "common/data/levels/gta5/vehicles.meta",
        };

        private static string NewFolder()
        {
            // Gives a unique path under the temp folder on each call; nothing creates the folder
            // here.
            return Path.Combine(Path.GetTempPath(), "acv-" + Guid.NewGuid().ToString("N"));
        }

        // Chooses in the window as a user would, presses Create and returns the message shown.
        private static string Create(Form1 form, string vehicle, string dashboard, string name, string folder)
        {
            // A null vehicle leaves the list unselected, which the failure test relies on.
            if (vehicle != null) ((ComboBox)form.Controls["comboBox1"]).SelectedItem = vehicle;
            ((ComboBox)form.Controls["comboBox2"]).SelectedItem = dashboard;
            form.Controls["textBox1"].Text = name;
            form.Controls["textBox2"].Text = folder;
            string message = null;
            // If Create shows a modal message box, PerformClick stays inside it, but that box's
            // message loop still dispatches this Windows Forms timer. Every 20 ms the tick looks
            // for the box, reads its text and closes it, which lets the click return.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // This works only where MessageBox shows a form of type MessageBoxForm holding a
                // private msgbox_text field; with no such form, message stays null and the
                // caller's assertion fails.
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                timer.Stop();
                box.Close();
            };
            timer.Start();
            ((Button)form.Controls["button1"]).PerformClick();
            timer.Dispose();
            return message;
        }

        private static string Text(System.Collections.Generic.Dictionary<string, byte[]> files, string path)
        {
            // ASCII decoding turns any byte above 127 into a question mark, so checks on this text
            // see only ASCII.
            return Encoding.ASCII.GetString(files[path]);
        }

        [Fact]
        public void CreateWritesThePackFromTheWindow()
        {
            string folder = NewFolder();
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal("Successfully created dlc pack at: " + folder, Create(form, "Adder", "VDT_RACE", "mycar", folder));
            }
            var files = RpfReader.Read(File.ReadAllBytes(Path.Combine(folder, "dlc.rpf")));
            foreach (string path in MetaFiles) Assert.Contains(path, files.Keys);
            // The two nested archives exist but hold no entries; their paths use x64 for
            // %PLATFORM% and the pack name mycar.
            Assert.Empty(RpfReader.Read(files["x64/levels/gta5/vehicles/vehicles.rpf"]));
            Assert.Empty(RpfReader.Read(files["x64/levels/gta5/vehiclemods/mycar_mods.rpf"]));
            Assert.Contains("<handlingName>mycar</handlingName>", Text(files, "common/data/handling.meta"));
            string vehicles = Text(files, "common/data/levels/gta5/vehicles.meta");
            Assert.Contains("<modelName>mycar</modelName>", vehicles);
            Assert.Contains("<handlingId>mycar</handlingId>", vehicles);
            Assert.Contains("<dashboardType>VDT_RACE</dashboardType>", vehicles);
            Assert.Contains("<modelName>mycar</modelName>", Text(files, "common/data/carvariations.meta"));
            Assert.Contains("<modelName>mycar</modelName>", Text(files, "common/data/shop_vehicle.meta"));
        }

        [Fact]
        public void EveryOfferedVehicleGivesACompletePack()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ComboBox vehicles = (ComboBox)form.Controls["comboBox1"];
                // 34 here and 13 below are the item counts of the designer's vehicle list and of
                // the Dials table.
                Assert.Equal(34, vehicles.Items.Count);
                foreach (string vehicle in vehicles.Items)
                {
                    string folder = NewFolder();
                    // The same form is reused, so each pass only changes the selection, and the
                    // picture checked next belongs to this vehicle.
                    Assert.StartsWith("Successfully", Create(form, vehicle, "VDT_TRUCK", "pack", folder));
                    Assert.NotNull(((PictureBox)form.Controls["pictureBox1"]).Image);
                    var files = RpfReader.Read(File.ReadAllBytes(Path.Combine(folder, "dlc.rpf")));
                    foreach (string path in MetaFiles)
                    {
                        Assert.True(files.ContainsKey(path) && files[path].Length > 0, vehicle + ": " + path);
                        new XmlDocument().LoadXml(Text(files, path));
                    }
                    XmlDocument handling = new XmlDocument();
                    handling.LoadXml(Text(files, "common/data/handling.meta"));
                    foreach (XmlAttribute number in handling.SelectNodes("//@value|//@x|//@y|//@z"))
                    {
                        // Every value, x, y and z attribute must parse with the invariant culture:
                        // 0.5 passes, while 0,5 as some cultures format it fails.
                        Assert.True(double.TryParse(number.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out _), vehicle + ": " + number.OwnerElement.Name + " " + number.Value);
                    }
                    // With the pack named pack, a match such as
                    // dlc_pack:/%PLATFORM%/levels/gta5/vehiclemods/pack_mods.rpf gives
                    // x64/levels/gta5/vehiclemods/pack_mods.rpf, which must be an entry; each
                    // match stops at the next '<'.
                    foreach (Match named in Regex.Matches(Text(files, "content.xml"), "dlc_pack:/([^<]+)"))
                    {
                        Assert.Contains(named.Groups[1].Value.Replace("%PLATFORM%", "x64"), files.Keys);
                    }
                }
                ComboBox dashboards = (ComboBox)form.Controls["comboBox2"];
                Assert.Equal(13, dashboards.Items.Count);
                foreach (string dashboard in dashboards.Items)
                {
                    dashboards.SelectedItem = dashboard;
                    Assert.NotNull(((PictureBox)form.Controls["pictureBox2"]).Image);
                }
            }
        }

        [Fact]
        public void CreateRefusesAnExistingPackAndAFailedCreate()
        {
            string folder = NewFolder();
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.StartsWith("Successfully", Create(form, "Bus", "VDT_TRUCK", "mybus", folder));
                byte[] first = File.ReadAllBytes(Path.Combine(folder, "dlc.rpf"));
                // A second Create into the same folder, even with another name and vehicle, must
                // report an error that starts with the folder and a newline. It must also leave
                // the first dlc.rpf byte for byte as it was.
                Assert.StartsWith("Error dlc pack not created at: " + folder + "\n", Create(form, "Rhino", "VDT_TRUCK", "other", folder));
                Assert.Equal(first, File.ReadAllBytes(Path.Combine(folder, "dlc.rpf")));
            }
            using (Form1 form = new Form1())
            {
                form.Show();
                // With no vehicle chosen, Create must also report an error.
                Assert.StartsWith("Error", Create(form, null, "VDT_TRUCK", "mybus", NewFolder()));
            }
        }
    }
}
