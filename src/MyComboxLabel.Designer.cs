namespace Common
{
	public partial class MyComboxLabel
	{
		private System.ComponentModel.IContainer components;

		private Frame.MyControls.LableLine txtBox;

		private MyComboBox myCombox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtBox = new Frame.MyControls.LableLine(this.components);
			this.myCombox = new Common.MyComboBox();
			this.SuspendLayout();
			// 
			// txtBox
			// 
			this.txtBox.BackColor = System.Drawing.Color.Transparent;
			this.txtBox.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txtBox.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
			this.txtBox.BackgroundStyle.BorderBottomWidth = 1;
			this.txtBox.BackgroundStyle.Class = "";
			this.txtBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtBox.LineColor = System.Drawing.Color.Blue;
			this.txtBox.Location = new System.Drawing.Point(0, 0);
			this.txtBox.Margin = new System.Windows.Forms.Padding(0);
			this.txtBox.Name = "lbInfo";
			this.txtBox.PaddingLeft = 3;
			this.txtBox.PaddingTop = 2;
			this.txtBox.Size = new System.Drawing.Size(90, 23);
			this.txtBox.TabIndex = 9;
			this.txtBox.MouseEnter += new System.EventHandler(this.txtBox_MouseEnter);
			// 
			// myCombox
			// 
			this.myCombox.Add_Space = false;
			this.myCombox.allowDown = true;
			this.myCombox.allowEnter = true;
			this.myCombox.allowUp = true;
			this.myCombox.ContentType = Common.EnumContentType.none;
			this.myCombox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myCombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.myCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.myCombox.FormattingEnabled = true;
			this.myCombox.ItemHeight = 17;
			this.myCombox.Location = new System.Drawing.Point(0, 0);
			this.myCombox.Margin = new System.Windows.Forms.Padding(0);
			this.myCombox.Name = "myCombox";
			this.myCombox.option = "";
			this.myCombox.shopID = 0;
			this.myCombox.Size = new System.Drawing.Size(90, 23);
			this.myCombox.TabIndex = 3;
			this.myCombox.Visible = false;
			this.myCombox.SelectedIndexChanged += new System.EventHandler(this.myCombox_SelectedIndexChanged);
			this.myCombox.VisibleChanged += new System.EventHandler(this.myCombox_VisibleChanged);
			this.myCombox.MouseLeave += new System.EventHandler(this.myCombox_MouseLeave);
			// 
			// MyComboxLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.myCombox);
			this.Controls.Add(this.txtBox);
			this.Name = "comboxLabel";
			this.Size = new System.Drawing.Size(90, 23);
			this.Load += new System.EventHandler(this.MyComboxLabel_Load);
			this.ResumeLayout(false);
		}
	}
}
