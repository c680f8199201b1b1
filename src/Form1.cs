/*
 * Lets the user pick a vehicle and a dashboard type from two drop-down lists, and shows a preview
 * picture from the project resources for each choice. On Create it passes both choices and the two
 * typed texts to UI.Addons.Create. The dashboard list is filled from the Dials table at
 * construction, so every item it offers is a key its handler can look up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Addon_Creator_Vehicles_1._4.Properties;

namespace Addon_Creator_Vehicles
{
    public partial class Form1 : Form
    {
        // Each dashboard type that vehicles.meta takes, with the resource name of its dial picture.
        private static readonly Dictionary<string, string> Dials = new Dictionary<string, string>
        {
            { "VDT_BANSHEE", "script_rt_dials_banshee" },
            { "VDT_BOBCAT", "script_rt_dials_bobcat" },
            { "VDT_CAVALCADE", "script_rt_dials_cavalcade" },
            { "VDT_TRUCKDIGI", "script_rt_dials_digital" },
            { "VDT_FUTO", "script_rt_dials_futo" },
            { "VDT_GENTAXI", "script_rt_dials_gen_taxi" },
            { "VDT_LAZER", "script_rt_dials_lazer" },
            { "VDT_MAVERICK", "script_rt_dials_maverick" },
            { "VDT_RACE", "script_rt_dials_race" },
            { "VDT_SPORTBK", "script_rt_dials_sportbk" },
            { "VDT_SUPERGT", "script_rt_dials_supergt" },
            { "VDT_TRUCK", "script_rt_dials_truck" },
            { "VDT_FEROCI", "script_rt_schafter_dials" },
        };

        public Form1()
        {
            InitializeComponent();
            foreach (string dashboard in Dials.Keys) comboBox2.Items.Add(dashboard);
            // Shows the none picture until a vehicle is chosen.
            pictureBox1.Image = Resources.none;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string vehicle = (string)comboBox1.SelectedItem;
            switch (vehicle)
            {
                // Items whose resource names differ from the list text are mapped here; any other
                // item must be the exact name of a bitmap resource.
                case "Ambulan": pictureBox1.Image = Resources.Ambulance; break;
                case "Firetruk": pictureBox1.Image = Resources.Firetruck; break;
                // This case matches the list item exactly, and that item's first letter is not a
                // Latin C, so retyping either one with a Latin C would stop the case from
                // matching.
                case "Сargobob": pictureBox1.Image = Resources.Cargobob; break;
                case "PCJ-600": pictureBox1.Image = Resources.PCJ600; break;
                case "Sanchez": pictureBox1.Image = Resources.Sanchez2; break;
                case "Rhino": pictureBox1.Image = Resources.RhinoTank; break;
                // A name with no matching resource gives null from GetObject, which leaves the box
                // empty.
                default: pictureBox1.Image = (Bitmap)Resources.ResourceManager.GetObject(vehicle, Resources.Culture); break;
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureBox2.Image = (Bitmap)Resources.ResourceManager.GetObject(Dials[(string)comboBox2.SelectedItem], Resources.Culture);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is checked here: with no selection, the vehicle or the dashboard arrives as
            // null.
            UI.Addons.Create((string)comboBox1.SelectedItem, (string)comboBox2.SelectedItem, textBox1.Text, textBox2.Text);
        }
    }
}
