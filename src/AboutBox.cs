using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;

namespace Base64EncoderDecoder {
    public class AboutBox : Form {
	private System.Windows.Forms.Button _ok_button;
	private System.ComponentModel.IContainer components;
	private ToolTip _tooltip;
	private GroupBox _about_group_box;
	private System.Windows.Forms.PictureBox _picture_of_me;
	private System.Windows.Forms.LinkLabel _link;
	private System.Windows.Forms.Label _title_label;

	public AboutBox() {
		InitializeComponent();
		_title_label.Text = string.Format("{0} ({1})", Properties.Resources.ApplicationTitle, Application.ProductVersion);
		_link.Text = Properties.Resources.Copyright;
		_about_group_box.Text = Properties.Resources.AboutBoxTitle;
		_link.Links.Add(_link.Text.Length - 12, 12, string.Format("http://{0}/", Properties.Resources.HomepageURL));
		_ok_button.Text = Properties.Resources.OKButtonText;
		Text = Properties.Resources.AboutMenu.Replace("...", "");
		Image image = Properties.Resources.about;
		_picture_of_me.Image = ImageUtilities.ResizeImage(image, _picture_of_me.Width, _picture_of_me.Height, Position.overscale);
		// ResizeImage draws into a new bitmap, so the resource image can be released here, and
		// Dispose frees the copy later.
		image.Dispose();
		_tooltip.SetToolTip(_ok_button, Properties.Resources.AboutBoxOKButtonTooltip);
		_tooltip.SetToolTip(_link, Properties.Resources.LinkTooltip);
	}

	private void _link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                Process.Start(e.Link.LinkData.ToString());
            } catch {
                // Any failure to start the browser is caught and reported, passing the URL and a
                // line break to the resource format string.
                MessageBox.Show(string.Format(Properties.Resources.FailedToLaunchBrowser, e.Link.LinkData.ToString(), Environment.NewLine), Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void AboutBox_Closed(object sender, System.EventArgs e) {

        }

	protected override void Dispose(bool disposing) {
		if (disposing) {
			// The picture box does not dispose its image: the resized copy is this form's own.
			_picture_of_me.Image?.Dispose();
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The OK button is both the accept and the cancel button, so Enter and Escape both close the
	/// dialog with DialogResult.OK.
	/// </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
		this._ok_button = new System.Windows.Forms.Button();
		this._tooltip = new ToolTip(components);
		this._about_group_box = new GroupBox();
		this._picture_of_me = new System.Windows.Forms.PictureBox();
		this._link = new System.Windows.Forms.LinkLabel();
		this._title_label = new System.Windows.Forms.Label();
		this._about_group_box.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) this._picture_of_me).BeginInit();
		this.SuspendLayout();

		this._ok_button.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
		this._ok_button.DialogResult = DialogResult.OK;
		this._ok_button.FlatStyle = FlatStyle.System;
		this._ok_button.Location = new Point(302, 317);
		this._ok_button.Name = "_ok_button";
		this._ok_button.Size = new System.Drawing.Size(75, 23);
		this._ok_button.TabIndex = 0;
		this._ok_button.Text = "###";

		this._about_group_box.Controls.Add(this._picture_of_me);
		this._about_group_box.Controls.Add(this._link);
		this._about_group_box.Controls.Add(this._title_label);
		this._about_group_box.FlatStyle = FlatStyle.System;
		this._about_group_box.Location = new Point(7, 7);
		this._about_group_box.Name = "_about_group_box";
		this._about_group_box.Size = new System.Drawing.Size(370, 304);
		this._about_group_box.TabIndex = 5;
		this._about_group_box.TabStop = false;
		this._about_group_box.Text = "###";
		//
		// _picture_of_me
		//
		this._picture_of_me.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
		this._picture_of_me.BackColor = Color.Black;
		this._picture_of_me.BorderStyle = BorderStyle.FixedSingle;
		this._picture_of_me.Location = new Point(8, 34);
		this._picture_of_me.Name = "_picture_of_me";
		this._picture_of_me.Size = new System.Drawing.Size(351, 244);
		this._picture_of_me.SizeMode = PictureBoxSizeMode.CenterImage;
		this._picture_of_me.TabIndex = 10;
		this._picture_of_me.TabStop = false;
		//
		// _link
		//
		this._link.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
		this._link.AutoSize = true;
		this._link.FlatStyle = FlatStyle.System;
		this._link.LinkBehavior = LinkBehavior.AlwaysUnderline;
		this._link.Location = new Point(6, 283);
		this._link.Name = "_link";
		this._link.Size = new System.Drawing.Size(28, 13);
		this._link.TabIndex = 8;
		this._link.TabStop = true;
		this._link.Text = "###";
		this._link.VisitedLinkColor = System.Drawing.Color.Blue;
		this._link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._link_LinkClicked);
		//
		// _title_label
		//
		this._title_label.AutoSize = true;
		this._title_label.FlatStyle = FlatStyle.System;
		this._title_label.Location = new Point(8, 16);
		this._title_label.Name = "_title_label";
		this._title_label.Size = new System.Drawing.Size(28, 13);
		this._title_label.TabIndex = 6;
		this._title_label.Text = "###";
		//
		// AboutBox
		//
		this.AcceptButton = this._ok_button;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.CancelButton = this._ok_button;
		this.ClientSize = new System.Drawing.Size(386, 349);
		this.Controls.Add(this._about_group_box);
		this.Controls.Add(this._ok_button);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "AboutBox";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "###";
		this.Closed += new System.EventHandler(this.AboutBox_Closed);
		this._about_group_box.ResumeLayout(false);
		this._about_group_box.PerformLayout();
		((System.ComponentModel.ISupportInitialize) this._picture_of_me).EndInit();
		this.ResumeLayout(false);
	}
    }
}
