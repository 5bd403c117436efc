/*
 * Lists the small-document items of class "权限组" in a grid and lets the user pick one. Load fills
 * the grid through refrush_权限组; OK or a double-click stores the selected row's bound item in
 * out_选中的权限项 and closes the dialog with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Common {
	/// <summary>
	/// 对话框，权限组表项。
	/// </summary>
	public partial class FrmD_权限组项 : Frame.FrmBaseDialog {
		private string s_小资料分类名;

		public FrmD_权限组项() {
			InitializeComponent();
			Text = "权限组";
			lb_Caption.Text = "权限组";
			s_小资料分类名 = "权限组";
		}
		private void FrmD_权限组项_Load( object sender, EventArgs e ) {
			// Only the designer columns, bound to Class and Name, are shown.
			dgv_权限组明细.AutoGenerateColumns = false;
			refrush_权限组();
		}
		private void refrush_权限组() {
			os_doc_small_items os = biz_doc_small_items.QueryByClass( s_小资料分类名 );
			// A null or invalid query result leaves the grid empty.
			if( os == null || !os.isValid ) {
				dgv_权限组明细.DataSource = null;
			} else {
				dgv_权限组明细.DataSource = os.objs;
			}
		}
		/// <summary>
		/// 选中
		/// </summary>
		public o_doc_small_items out_选中的权限项 { get; set; }

		private void btn_Ok_Click( object sender, EventArgs e ) {
			// With no row selected, the dialog stays open and the output is unchanged.
			if( dgv_权限组明细.SelectedRows.Count < 1 ) return;
			out_选中的权限项 = (o_doc_small_items)( dgv_权限组明细.SelectedRows[ 0 ].DataBoundItem );
			DialogResult = DialogResult.OK;
		}

		private void btn_Cancel_Click( object sender, EventArgs e ) {
			DialogResult = DialogResult.Cancel;
		}

		private void dgv_权限组明细_MouseDoubleClick( object sender, MouseEventArgs e ) {
			btn_Ok_Click( null, null );
		}
	}
}
