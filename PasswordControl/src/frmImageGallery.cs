/*
 * Shows the images stored on a directory entry in a zooming picture box, lets the user step
 * through them and saves the one on screen to disk. Assigning User sets the title and calls
 * getImages, which clears the shared userImages list and decodes every byte-array value of each
 * attribute named in the ImageGalleryAttributes setting. currentImage is a zero-based index into
 * that list. The Next and Prev handlers move it with wraparound and then call updateDisplay to
 * refresh the picture and the counter. The list stays empty until User is assigned.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PasswordControl.My;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PasswordControl
{
    [DesignerGenerated()]
    public class frmImageGallery : Form
    {
        IContainer components;
        [AccessedThroughProperty("picImage")]
        private PictureBox _picImage;

        [AccessedThroughProperty("bttnClose")]
        private Button _bttnClose;

        [AccessedThroughProperty("bttnNext")]
        private Button _bttnNext;

        [AccessedThroughProperty("bttnPrev")]
        private Button _bttnPrev;

        [AccessedThroughProperty("lblDisplay")]
        private Label _lblDisplay;

        [AccessedThroughProperty("pnlNav")]
        private Panel _pnlNav;

        [AccessedThroughProperty("bttnSave")]
        private Button _bttnSave;

        internal virtual PictureBox picImage
        {
            get
            {
                return _picImage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picImage = value;
            }
        }

        internal virtual Button bttnClose
        {
            get
            {
                return _bttnClose;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooks the Click handler from the button being replaced before storing the new
                // one, so a swapped-out button no longer triggers bttnClose_Click; null is allowed
                // on either side, and the other button setters follow the same pattern.
                if (_bttnClose != null)
                {
                    _bttnClose.Click -= bttnClose_Click;
                }

                _bttnClose = value;
                if (_bttnClose != null)
                {
                    _bttnClose.Click += bttnClose_Click;
                }
            }
        }

        internal virtual Button bttnNext
        {
            get
            {
                return _bttnNext;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnNext != null)
                {
                    _bttnNext.Click -= bttnNext_Click;
                }

                _bttnNext = value;
                if (_bttnNext != null)
                {
                    _bttnNext.Click += bttnNext_Click;
                }
            }
        }

        internal virtual Button bttnPrev
        {
            get
            {
                return _bttnPrev;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnPrev != null)
                {
                    _bttnPrev.Click -= bttnPrev_Click;
                }

                _bttnPrev = value;
                if (_bttnPrev != null)
                {
                    _bttnPrev.Click += bttnPrev_Click;
                }
            }
        }

        internal virtual Label lblDisplay
        {
            get
            {
                return _lblDisplay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDisplay = value;
            }
        }

        internal virtual Panel pnlNav
        {
            get
            {
                return _pnlNav;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlNav = value;
            }
        }

        internal virtual Button bttnSave
        {
            get
            {
                return _bttnSave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_bttnSave != null)
                {
                    _bttnSave.Click -= bttnSave_Click;
                }

                _bttnSave = value;
                if (_bttnSave != null)
                {
                    _bttnSave.Click += bttnSave_Click;
                }
            }
        }

        /// <summary>
        /// Directory entry whose attributes supply both the images and the window title; it is null
        /// until User is assigned.
        /// </summary>
        private DirectoryEntry _user;

        public DirectoryEntry User
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                // The account name is joined with ")" before conversion, giving a title such as
                // "Image Gallery (name)".
                Text = "Image Gallery (" + (Conversions.ToString(_user.Properties["sAMAccountName"].Value + ")"));
                // Loading runs inside the setter, so the "No Images" exception from getImages
                // reaches whoever assigns User, after the title has already changed.
                getImages();
            }
        }

        /// <summary>
        /// Decoded images in the order the attributes are listed in the setting, then in each
        /// attribute's value order.
        /// </summary>
        private List<Image> userImages;
        /// <summary>
        /// Zero-based position in userImages; the navigation handlers keep it within 0..Count-1.
        /// </summary>
        private int currentImage;

        public frmImageGallery()
        {
            userImages = new List<Image>();
            currentImage = 0;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmImageGallery));
            picImage = new PictureBox();
            bttnClose = new Button();
            bttnNext = new Button();
            bttnPrev = new Button();
            lblDisplay = new Label();
            pnlNav = new Panel();
            bttnSave = new Button();
            ((ISupportInitialize)picImage).BeginInit();
            pnlNav.SuspendLayout();
            SuspendLayout();
            // 
            // picImage
            // 
            picImage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            picImage.Location = new Point(-4, 1);
            picImage.Name = "picImage";
            picImage.Size = new Size(539, 349);
            picImage.SizeMode = PictureBoxSizeMode.Zoom;
            picImage.TabIndex = 0;
            picImage.TabStop = false;
            // 
            // bttnClose
            // 
            bttnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bttnClose.Location = new Point(448, 364);
            bttnClose.Name = "bttnClose";
            bttnClose.Size = new Size(75, 23);
            bttnClose.TabIndex = 1;
            bttnClose.Text = "Close";
            bttnClose.UseVisualStyleBackColor = true;
            // 
            // bttnNext
            // 
            bttnNext.Image = My.Resources.Resources.nav_right_blue;
            bttnNext.Location = new Point(111, 3);
            bttnNext.Name = "bttnNext";
            bttnNext.Size = new Size(33, 23);
            bttnNext.TabIndex = 2;
            bttnNext.UseVisualStyleBackColor = true;
            // 
            // bttnPrev
            // 
            bttnPrev.Image = My.Resources.Resources.nav_left_blue;
            bttnPrev.Location = new Point(3, 3);
            bttnPrev.Name = "bttnPrev";
            bttnPrev.Size = new Size(35, 23);
            bttnPrev.TabIndex = 3;
            bttnPrev.UseVisualStyleBackColor = true;
            // 
            // lblDisplay
            // 
            lblDisplay.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDisplay.ForeColor = Color.White;
            lblDisplay.Location = new Point(34, 3);
            lblDisplay.Name = "lblDisplay";
            lblDisplay.Size = new Size(78, 23);
            lblDisplay.TabIndex = 4;
            lblDisplay.Text = "0 of 0";
            lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlNav
            // 
            pnlNav.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pnlNav.BackColor = Color.DarkGray;
            pnlNav.BorderStyle = BorderStyle.FixedSingle;
            pnlNav.Controls.Add(bttnPrev);
            pnlNav.Controls.Add(bttnNext);
            pnlNav.Controls.Add(lblDisplay);
            pnlNav.Location = new Point(12, 356);
            pnlNav.Name = "pnlNav";
            pnlNav.Size = new Size(147, 31);
            pnlNav.TabIndex = 5;
            // 
            // bttnSave
            // 
            bttnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bttnSave.Image = My.Resources.Resources.disk_blue;
            bttnSave.Location = new Point(502, 1);
            bttnSave.Name = "bttnSave";
            bttnSave.Size = new Size(33, 23);
            bttnSave.TabIndex = 6;
            bttnSave.UseVisualStyleBackColor = true;
            // 
            // frmImageGallery
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(535, 399);
            Controls.Add(bttnSave);
            Controls.Add(pnlNav);
            Controls.Add(bttnClose);
            Controls.Add(picImage);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmImageGallery";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Image Gallery";
            ((ISupportInitialize)picImage).EndInit();
            pnlNav.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void getImages()
        {
            userImages.Clear();
            // The setting is a comma-separated list of attribute names; Split does not trim, so
            // any spaces stay part of the names that are looked up.
            var attrs = MySettingsProperty.Settings.ImageGalleryAttributes.Split(',');
            foreach (var attr in attrs)
                getImages(attr);

            // An empty result after all attributes have been read ends in an exception rather than
            // showing a blank gallery.
            if (userImages.Count > 0)
            {
                currentImage = 0;
                updateDisplay();
                // The navigation panel is enabled only with two or more images, since a single
                // image leaves nothing to step to.
                if (userImages.Count > 1)
                {
                    pnlNav.Enabled = true;
                }
                else
                {
                    pnlNav.Enabled = false;
                }
            }
            else
                throw new Exception("No Images");
        }

        private void updateDisplay()
        {
            picImage.Image = userImages[currentImage];
            // Index 0 of three images shows "1 / 3"; this replaces the designer's initial "0 of 0"
            // on the first display.
            lblDisplay.Text = (currentImage + 1).ToString() + " / " + (userImages.Count).ToString();
        }

        private void getImages(string attributeName)
        {
            // Each attribute value is cast to byte[] by the foreach, so a value of any other type
            // raises InvalidCastException.
            foreach (byte[] imageBytes in _user.Properties[attributeName])
            {
                // The stream is left open because an Image created by FromStream needs its source
                // stream for the image's lifetime.
                var imageStream = new MemoryStream(imageBytes);
                userImages.Add(Image.FromStream(imageStream));
            }
        }

        private void bttnNext_Click(object sender, EventArgs e)
        {
            // Wraps forward: with three images, index 2 goes back to 0.
            if (currentImage == userImages.Count - 1)
            {
                currentImage = 0;
            }
            else
            {
                currentImage++;
            }
            updateDisplay();
        }

        private void bttnPrev_Click(object sender, EventArgs e)
        {
            // Wraps backward: with three images, index 0 goes to 2.
            if (currentImage == 0)
            {
                currentImage = userImages.Count - 1;
            }
            else
            {
                currentImage -= 1;
            }
            updateDisplay();
        }

        private void bttnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bttnSave_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            // The order of the filter pairs defines the one-based FilterIndex values 1 to 4 that
            // the switch below maps to image formats.
            sfd.Filter = "JPEG (*.JPG)|*.JPG|PNG (*.PNG)|*.PNG|BMP (*.BMP)|*.BMP|GIF (*.GIF)|*.GIF";
            sfd.FilterIndex = 1;
            sfd.ShowDialog();
            // The ShowDialog result is ignored; a cancelled dialog is recognised by its empty
            // FileName instead.
            if (sfd.FileName == "")
            {
                return;
            }

            try
            {
                // The format follows the selected filter, not the typed extension, so "a.png"
                // saved with the JPEG filter is written as JPEG.
                switch (sfd.FilterIndex)
                {
                    case 1:
                        {
                            picImage.Image.Save(sfd.FileName, ImageFormat.Jpeg);
                            break;
                        }

                    case 2:
                        {
                            picImage.Image.Save(sfd.FileName, ImageFormat.Png);
                            break;
                        }

                    case 3:
                        {
                            picImage.Image.Save(sfd.FileName, ImageFormat.Bmp);
                            break;
                        }

                    case 4:
                        {
                            picImage.Image.Save(sfd.FileName, ImageFormat.Gif);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Save failures are reported in a message box and the gallery stays open.
                MessageBox.Show("Error saving image:" + Constants.vbCrLf + ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
