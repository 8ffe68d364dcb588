/*
 * Shows a fixed dialog whose Message, Details and LinkText properties read and write the text of
 * their labels directly, so a change shows at once on the controls built by InitializeComponent.
 * IconType keeps the chosen value in a field and puts the matching system icon into the picture
 * box. LinkUrl is only stored, and is read when the link is clicked.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace Cyteno.EmarooGlobalHotkey
{
    /// <summary>
    /// Message box with an icon, a message, details under it and an optional link.
    /// </summary>
    public partial class MessageBoxEx : Form
    {
        #region Nested Types

        public enum MessageIconType
        {
            Error,
            Information
        }

        #endregion


        #region Members

        /// <summary>
        /// Kept apart from the picture box, which holds only a bitmap, so that the getter can
        /// return the enum value that was set.
        /// </summary>
        private MessageIconType m_iconType;

        #endregion


        #region Construction and Destruction

        public MessageBoxEx()
        {
            InitializeComponent();
        }

        #endregion


        #region Event Handling

        // Opens the link's URL in the browser. Windows opens a URL itself; elsewhere Mono cannot,
        // and the desktop's xdg-open does.
        private void c_lnkLink_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", LinkUrl);
            }
            else
            {
                Process.Start(LinkUrl);
            }
        }

        #endregion


        #region Properties

        public String Message
        {
            get { return c_lblMessage.Text; }
            set { c_lblMessage.Text = value; }
        }


        public String Details
        {
            get { return c_lblDetails.Text; }
            set { c_lblDetails.Text = value; }
        }


        public MessageIconType IconType
        {
            get { return m_iconType; }
            set
            {
                m_iconType = value;
                // Only Error selects the error icon; any other value, Information included, shows
                // the information icon. Each set makes a new bitmap from the icon.
                c_picIcon.Image = (value == MessageIconType.Error ? SystemIcons.Error : SystemIcons.Information).ToBitmap();
            }
        }


        public String LinkText
        {
            get { return c_lnkLink.Text; }
            set { c_lnkLink.Text = value; }
        }


        /// <summary>
        /// Not tied to LinkText: the link shows LinkText but opens this value, so the two can
        /// differ.
        /// </summary>
        public String LinkUrl { get; set; }

        #endregion
    }
}
