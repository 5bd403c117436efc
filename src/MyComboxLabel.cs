/*
 * Shows a plain label carrying the combo box's current text and swaps in the hidden combo box,
 * which the designer places in front of the label, while the mouse is over it, unless isReadState
 * is true. Leaving the combo box or changing its selection hides it again, and every such path
 * copies myCombox.Text into the label through setTextFromComBox. Callers read and write the
 * selection through getSelectValue, setSelectValue and the forwarding properties, which act on
 * myCombox and then resync the label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
	/// <summary>
	/// 由 label 和 combox 组合而成 使用时主要调用getSelectValue和setSelectValue
	/// 来获取和赋值
	/// </summary>
	public partial class MyComboxLabel : UserControl
	{
		private bool _isReadState;

		[Description("true表示默认选中第一个")]
		private bool _isSetComboxDefaultIndex;

		[Description("是否只读状态;如果是只读则不显示下拉框")]
		public bool isReadState
		{
			get
			{
				return this._isReadState;
			}
			set
			{
				this._isReadState = value;
			}
		}

		[Description("MyComBox 的Option设置")]
		public string comboxOption
		{
			get
			{
				return this.myCombox.option;
			}
			set
			{
				this.myCombox.option = value;
			}
		}

		[Description("MyComBox 的ContentType设置")]
		public EnumContentType comboxContentType
		{
			get
			{
				return this.myCombox.ContentType;
			}
			set
			{
				this.myCombox.ContentType = value;
			}
		}

		public bool isSetComboxDefaultIndex
		{
			get
			{
				return this._isSetComboxDefaultIndex;
			}
			set
			{
				this._isSetComboxDefaultIndex = value;
			}
		}

		[Description("label背景色")]
		public System.Drawing.Color labelBackColor
		{
			get
			{
				return this.txtBox.BackColor;
			}
			set
			{
				this.txtBox.BackColor = value;
			}
		}

		[Description("设置Combox SelectIndex")]
		public int comboxSelectIndex
		{
			get
			{
				return this.myCombox.SelectedIndex;
			}
			set
			{
				// On an empty list any index but -1 would throw, so the assignment is skipped
				// entirely and the label is not touched until items exist.
				if (this.myCombox.Items.Count != 0)
				{
					this.myCombox.SelectedIndex = value;
					this.setTextFromComBox();
				}
			}
		}

		[Description("设置下拉框的 DropDownStyle")]
		public System.Windows.Forms.ComboBoxStyle comboxDropDownStyle
		{
			get
			{
				return this.myCombox.DropDownStyle;
			}
			set
			{
				this.myCombox.DropDownStyle = value;
			}
		}

		public MyComboxLabel()
		{
			InitializeDefaults(this);
			this.InitializeComponent();
		}

		private void setTextFromComBox()
		{
			this.txtBox.Text = this.myCombox.Text;
		}

		private void myCombox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// In read-only state the combo box is never shown, so it is left alone here; the label
			// is still updated either way.
			if (!this.isReadState)
			{
				this.myCombox.Visible = false;
			}
			this.setTextFromComBox();
		}

		private void MyComboxLabel_Load(object sender, EventArgs e)
		{
			// With the default-index flag set, a non-empty list starts on item 0; an empty list
			// keeps no selection and the label copies whatever text the combo box holds.
			if (this.isSetComboxDefaultIndex && this.myCombox.Items.Count > 0)
			{
				this.myCombox.SelectedIndex = 0;
			}
			this.setTextFromComBox();
		}

		private void txtBox_MouseEnter(object sender, EventArgs e)
		{
			if (!this.isReadState)
			{
				this.myCombox.Visible = true;
			}
		}

		private void myCombox_MouseLeave(object sender, EventArgs e)
		{
			if (!this.isReadState)
			{
				this.myCombox.Visible = false;
			}
		}

		/// <summary>
		/// Resyncing on any visibility change keeps the label current when the combo box hides
		/// after mouse leave, even if no selection event fired.
		/// </summary>
		private void myCombox_VisibleChanged(object sender, EventArgs e)
		{
			this.setTextFromComBox();
		}

		public MyComboBox getMyComBox()
		{
			return this.myCombox;
		}

		public object getSelectValue()
		{
			return this.myCombox.SelectedValue;
		}

		public bool isSelectValueNull()
		{
			if (this.myCombox.SelectedValue == null)
			{
				return true;
			}
			return false;
		}

		public object getSelectObject()
		{
			return this.myCombox.SelectedItem;
		}

		public string getSelectText()
		{
			return this.myCombox.Text;
		}

		public void setSelectValue(object value)
		{
			// The combo box itself resolves which item matches the value; the label is copied
			// afterwards so it mirrors the resulting text.
			this.myCombox.SelectedValue = value;
			this.setTextFromComBox();
		}

		public void setText(string str)
		{
			// Under the designer's DropDownList style, setting Text selects an item with matching
			// text instead of storing free text; the label then copies the outcome.
			this.myCombox.Text = str;
			this.setTextFromComBox();
		}
	}
}
