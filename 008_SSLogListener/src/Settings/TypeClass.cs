/*
 * Holds the display settings for one log type, edited through a Windows Forms PropertyGrid. The
 * Category, DisplayName and Description attributes group and label each property, and
 * RefreshProperties.All makes the grid redraw after a change. The constructor fixes which LogType
 * the settings belong to; the grid shows that value read-only and hides Tag altogether. ToString
 * supplies the text shown when an instance is listed or displayed as a value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using static GarvaNor.SSLibrary;
using SSLogListener;

namespace SSLogListener.Settings
{
    public class TypeClass
    {
        [Category("Base")]
        [DisplayName("Enabled")]
        [Description("Enable or Disable")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// ReadOnly only blocks editing in the grid; code can still assign it, as the constructor
        /// does. default(LogType) is the enum's zero value until the constructor replaces it.
        /// </summary>
        [Category("Base")]
        [ReadOnly(true)]
        [DisplayName("Type")]
        [Description("Name of this Type")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public LogType Type { get; set; } = default(LogType);

        /// <summary>
        /// Browsable(false) keeps this out of the grid, so it can only be set from code.
        /// </summary>
        [Category("Base")]
        [Browsable(false)]
        [DisplayName("Tag")]
        [Description("Name of this Type")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public string Tag { get; set; } = string.Empty;

        /// <summary>
        /// Entries are drawn black on white until other colors are chosen.
        /// </summary>
        [Category("Color")]
        [DisplayName("Foreground")]
        [Description("Foreground Color")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public Color ForeColor { get; set; } = Color.Black;

        [Category("Color")]
        [DisplayName("Background")]
        [Description("Background Color")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public Color BackColor { get; set; } = Color.White;

        [Category("Sound")]
        [DisplayName("Sound Enabled")]
        [Description("Optional: Play a sound when this event occurs")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        public bool SoundEnabled { get; set; } = false;

        /// <summary>
        /// FileNameEditor adds a browse button that opens a file dialog and stores the chosen path;
        /// an empty string means no file is selected.
        /// </summary>
        [Category("Sound")]
        [DisplayName("File")]
        [Description("Select a sound file to play")]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Editor(typeof(FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string SoundFile { get; set; } = string.Empty;

        public TypeClass(LogType ALogType)
        {
            try
            {
                Type = ALogType;
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e, "");
            }
        }

        public override string ToString()
        {
            string result = string.Empty;
            try
            {
                // Formats the enum as its member name, so a value named Error displays as "Error";
                // an undefined value shows as its number.
                result = string.Format("{0}", Type);
            }
            catch (Exception e)
            {
                MainForm.Log.Exception(MethodBase.GetCurrentMethod(), e, "");
            }
            return result;
        }

    }
}
