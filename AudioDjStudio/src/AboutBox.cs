using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace AudioDjStudio
{
	#region AboutBox Editor Class

	/// <summary>
	/// Interaction logic for dialog editor.
	/// <para>
	/// For a .NET property browser to interact with a dialog editor, a
	/// UITypeEditor object is needed to do the 'data trading' between the 
	/// calling .NET property browser and this dialog editor object instance.
	/// The .NET property browser will pass an IServiceProvider instance
	/// to the EditValue method in the UITypeEditor object instance.
	/// The IServiceProvider object instance supports an
	/// IWindowsFormsEditorService object-type .NET service.
	/// This IWindowsFormsEditorService object, via its ShowDialog method, will 
	/// actually function as the 'dialog editor driver'. In turn, the ShowDialog method
	/// will need a Form object to show; this Form object is
	/// 'our' dialog editor object, a Form derived object called AboutBoxForm.
	/// </para>
	/// </summary>
	internal class AboutBoxEditor : UITypeEditor
	{
		/// <summary>
		/// Filled by each EditValue call from the provider it is given; it is never reset, so it
		/// holds the service from the last call.
		/// </summary>
		private IWindowsFormsEditorService edSvc = null;
		/// <summary>
		/// Override needed to handle the actual demo editor display
		/// here it will show a modal dlg box.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// handle value if you need to, example
			if (context != null && context.Instance != null && provider != null)
			{
				// get IWindowsFormsEditorService
				edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (edSvc != null)
				{
					// create an instance of the UI editor form and display it... modal dlg
					AboutBoxForm fm = new AboutBoxForm();
					// ShowDialog blocks until the form closes, so the form can be disposed
					// straight after it.
					edSvc.ShowDialog(fm);
					fm.Dispose();
				}
			}
			// The property value is never changed: the dialog is only informational, so null goes
			// back to the grid whatever the user did.
			return null;
		}
		/// <summary>
		/// Return Edit Style.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// optional as we are modal anyways
			if (context != null && context.Instance != null)
			{
				// Modal makes the property grid show the ellipsis button that leads to EditValue;
				// without a context instance the base style is used and no button appears.
				return UITypeEditorEditStyle.Modal;
			}
			return base.GetEditStyle(context);
		}
	}
	#endregion
	#region AboutBox Form Class

	/// <summary>
	/// Summary description for AboutBoxForm.
	/// </summary>
	/// <remarks>
	/// Form (dialog box/editor window) that is launch via EditValue which displays
	/// About Box information.
	/// </remarks>
	public class AboutBoxForm : System.Windows.Forms.Form
	{
		#region Instance data
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Label labelEngineVersion;
		private System.Windows.Forms.Label labelComponentVersion;
		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.Label labelCopyright;
		private System.ComponentModel.Container components = null;
		internal JalteBex.djWrapper DJ;
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		internal AboutBoxForm()
		{
			InitializeComponent();
			// IntPtr.Size is 8 only in a 64-bit process, so the wrapper chosen matches the bitness
			// of the running process.
			if (IntPtr.Size == 8)
			{
				DJ = new JalteBex.DJx64();
			}
			else
			{
				DJ = new JalteBex.DJx86();
			}
		}
		#endregion
		#region Handle Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Generated Code

		/// <summary>
		/// The windows forms designer method. This method is
		/// the driving mechanism of the .NET windows forms designer, hence
		/// modifying it isn't a good thing to do.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBoxForm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.labelEngineVersion = new System.Windows.Forms.Label();
			this.labelComponentVersion = new System.Windows.Forms.Label();
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();

			// pictureBox1
			this.pictureBox1.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
			this.pictureBox1.Location = new System.Drawing.Point(16, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(50, 50);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;

			// buttonOK
			this.buttonOK.Location = new System.Drawing.Point(336, 24);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(72, 32);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);


			// labelEngineVersion
			this.labelEngineVersion.Location = new System.Drawing.Point(88, 64);
			this.labelEngineVersion.Name = "labelEngineVersion";
			this.labelEngineVersion.Size = new System.Drawing.Size(248, 16);
			this.labelEngineVersion.TabIndex = 2;
			this.labelEngineVersion.Text = "Engine version";

			// labelComponentVersion
			this.labelComponentVersion.Location = new System.Drawing.Point(88, 40);
			this.labelComponentVersion.Name = "labelComponentVersion";
			this.labelComponentVersion.Size = new System.Drawing.Size(248, 16);
			this.labelComponentVersion.TabIndex = 3;
			this.labelComponentVersion.Text = "Component version";

			// labelProductName
			this.labelProductName.Location = new System.Drawing.Point(88, 16);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(248, 16);
			this.labelProductName.TabIndex = 4;
			this.labelProductName.Text = "Product name";

			// labelType
			this.labelType.Location = new System.Drawing.Point(88, 96);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(240, 32);
			this.labelType.TabIndex = 5;
			this.labelType.Text = "Type";

			// labelCopyright
			this.labelCopyright.Location = new System.Drawing.Point(88, 160);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(248, 24);
			this.labelCopyright.TabIndex = 6;
			this.labelCopyright.Text = "Copyright";
			this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// AboutBoxForm
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(424, 198);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.labelProductName);
			this.Controls.Add(this.labelComponentVersion);
			this.Controls.Add(this.labelEngineVersion);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.pictureBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBoxForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About Audio DJ Studio for .NET";
			this.Load += new System.EventHandler(this.AboutBoxForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void AboutBoxForm_Load(object sender, System.EventArgs e)
		{
			FileVersionInfo info = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
			this.Text = "About " + info.ProductName;
			labelProductName.Text = info.FileDescription;
			// The engine version string is normalised: spaces are dropped and commas become dots,
			// so "1, 2, 3" turns into "1.2.3".
			string strLocalized = DJ.GetVersion();
			strLocalized = strLocalized.Replace(" ", "");
			strLocalized = strLocalized.Replace(",", ".");
			// A build of 0 adds no suffix; any other value is appended, giving for example "1.2.3
			// - IntBuild 45".
			int build = DJ.GetInternalBuild();
			if( build != 0 ) {
				strLocalized = strLocalized + " - IntBuild " + build.ToString();
			}
			labelComponentVersion.Text = "Component version: " + info.FileVersion;
			labelEngineVersion.Text = "Audio Engine version: " + strLocalized;
			labelCopyright.Text = info.LegalCopyright;
			labelType.Text = "Trial version with limited features: cannot be used in redistributable products";
		}
	}
	#endregion
}
