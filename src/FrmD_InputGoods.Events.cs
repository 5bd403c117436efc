/*
 * Event handlers and helpers for the goods edit dialog. They build the pinyin code from the name,
 * pick a category and show help messages. They also load, choose, measure, save and delete the
 * goods picture, and edit the unit grid. The handlers share state through fields. ShowPicture sets
 * _Is_新增or修改图片, which decides how deleting a picture behaves. Choosing a picture sets _Is_保存图片 and
 * _sPicType, which SavePicture and Get_图片大小 read later. Deleting a grid row records stored unit
 * numbers in list_删除行, which refresh_dgvMain clears when it reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using Parameters.Other;
using RightControl;

namespace Common
{
    /// <summary>
    /// 商品的修改和输入新增界面
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// 名称输入框离开时生成拼音码
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // The code is only generated on leave when the field is empty, so a code the user
            // typed or already generated is kept.
            if (txt_拼音码.Text == "")
            {
                // The name is converted with a limit argument of 60. The result is upper-cased,
                // and the name is trimmed only afterwards, so surrounding spaces reach the
                // converter.
                string str_拼音编码 = FrmD_ChinesePY.ChinesePY(txt_品名.Text, 60);
                txt_拼音码.Text = str_拼音编码.ToUpper();//转为大写;
            }
            txt_品名.Text = txt_品名.Text.Trim();
        }

        /// <summary>
        /// 点击生成拼音码
        /// </summary>
        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            // Unlike the leave handler, the button always overwrites the existing code.
            string str_拼音编码 = FrmD_ChinesePY.ChinesePY(txt_品名.Text, 60);
            txt_拼音码.Text = str_拼音编码.ToUpper();//转为大写;
            txt_品名.Text = txt_品名.Text.Trim();
        }

        /// <summary>
        /// 选择商品类型
        /// </summary>
        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType frm = new FrmD_SelectGoodsType();
            // The category picker is opened with checkboxes off. Only when it returns OK are the
            // category number and its display name stored.
            frm._CheckBoxes = false;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                o_GoodsType oGoodsType = frm._oGoodsType;
                // The category number is kept in a field; the text box shows only the name.
                this._str_分类编号 = oGoodsType.分类编号;
                this.txt_商品分类.Text = oGoodsType.名称;
            }
        }

        /// <summary>
        /// 点击关于售价
        /// </summary>
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strMsg = GlobalMethod.GetMessage(14230);
            GlobalMethod.DialogResultBox(strMsg);
        }

        /// <summary>
        /// 关于单位说明
        /// </summary>
        private void lb_关于单位说明_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strMsg = GlobalMethod.GetMessage(15988);
            GlobalMethod.DialogResultBox(strMsg);
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        private void ShowPicture()
        {
            os_Picture os_Pic = null;
            // For a new item no picture is loaded. The mode field is only set to the text of
            // message 640, which the delete handler compares against later.
            if (_strOperatorType == Def_Tables_DG.IZ_ADD)
            {
                _Is_新增or修改图片 = GlobalMethod.GetMessage(640);
            }
            else if (_strOperatorType == Def_Tables_DG.IZ_EDIT)
            {
                #region 修改时显示图片

                // The picture is looked up under the sort code "商品图片" with the goods ID. If a
                // result is found, its first entry's image is shown.
                os_Pic = (os_Picture)Parameters.biz_Picture.GetPicture_ByID_SortCode("商品图片", _oGoods.ID.ToString());
                if (os_Pic != null)
                {
                    pic_商品.Image = os_Pic.objs[0].img_图片;
                }
                else
                {
                    this.pic_商品.Image = null;
                }
                // Edit mode stores the text of message 462, so the delete handler asks for
                // confirmation and removes the stored picture.
                _Is_新增or修改图片 = GlobalMethod.GetMessage(462);

                #endregion
            }
            // The delete button is shown only while a picture is displayed.
            btn_删除图片.Visible = (this.pic_商品.Image != null);
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        private string SavePicture(int int_商品ID)
        {
            // The picture is written only when the user chose a new one. Otherwise the method
            // returns an empty string.
            if (this._Is_保存图片 == true)
            {
                string strMsg = "";
                // On failure, any message set by add_商品图片 through strMsg is replaced by message
                // 16222. On success, whatever strMsg holds is returned.
                if (Parameters.biz_Picture.add_商品图片(int_商品ID, (Bitmap)this.pic_商品.Image, ref strMsg) == false)
                {
                    strMsg = GlobalMethod.GetMessage(16222);
                }
                return strMsg;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 选择图片
        /// </summary>
        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            Image img;
            openFileDialog1.Filter = GlobalMethod.GetMessage(16238);
            openFileDialog1.Title = GlobalMethod.GetMessage(16312);
            // Cancelling leaves the current picture and flags unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                string imgPath = openFileDialog1.FileName;
                img = Image.FromFile(imgPath);
                // The type is the last three characters of the file name, for example "photo.png"
                // gives "png".
                _sPicType = openFileDialog1.FileName.Substring(openFileDialog1.FileName.Length - 3);                //获取图片类型

                // The loaded image is passed to SetImageSize with 640. The using block disposes
                // the original, which also releases the file that Image.FromFile keeps open.
                using (Image img原图 = img) img = GlobalMethod.SetImageSize(img原图, 640);//设置图片大小
                // One file type is renamed to another message's text. That text is the JPEG key
                // that Get_图片大小 checks.
                if (_sPicType == GlobalMethod.GetMessage(16348))
                {
                    _sPicType = GlobalMethod.GetMessage(16358);
                }
                // Flags the new picture for SavePicture; nothing is written to storage yet.
                _Is_保存图片 = true;//开始保存图片
                pic_商品.Image = img;
            }
            catch (System.Exception ex)
            {
                // A load or resize error is shown with its full exception text. The method returns
                // before the delete button is updated.
                GlobalMethod.DialogResultBox(ex.ToString());
                return;
            }
            btn_删除图片.Visible = (this.pic_商品.Image != null);
        }

        /// <summary>
        /// 获取图片大小
        /// </summary>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            // The format is chosen from _sPicType. Unmatched types fall back to JPEG.
            ImageFormat fm = ImageFormat.Jpeg;
            MemoryStream mss = new MemoryStream();

            if (this._sPicType == GlobalMethod.GetMessage(16348))
            {
                fm = ImageFormat.Gif;
            }
            else if (this._sPicType == GlobalMethod.GetMessage(16358))
            {
                fm = ImageFormat.Jpeg;
            }
            else if (this._sPicType == GlobalMethod.GetMessage(16368))
            {
                fm = ImageFormat.Png;
            }
            else if (this._sPicType == GlobalMethod.GetMessage(16378))
            {
                fm = ImageFormat.Bmp;
            }
            else
            {
                fm = ImageFormat.Jpeg;
            }
            // The size is found by encoding the bitmap into memory and counting bytes, so it
            // reflects the encoded format rather than the original file.
            bitmap.Save(mss, fm);
            byte[] res = mss.ToArray();

            return res.Length;
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            #region 清楚图片

            if (pic_商品.Image == null)
            {
                return;
            }
            DialogResult iRes;
            os_Picture os_Pic = null;
            // In add mode, or after a stored picture was deleted, only the displayed image and the
            // save flag are cleared. If the mode matches neither message, nothing happens.
            if (_Is_新增or修改图片 == GlobalMethod.GetMessage(640))//新增时
            {
                pic_商品.Image = null;
                _Is_保存图片 = false;
            }
            else if (_Is_新增or修改图片 == GlobalMethod.GetMessage(462))//修改时
            {
                // Edit mode asks for confirmation because the stored picture is deleted
                // immediately, not at save time.
                iRes = GlobalMethod.DialogResultBox(GlobalMethod.GetMessage(16398), 
                    GlobalMethod.GetMessage(16422), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (iRes != DialogResult.OK)
                {
                    return;
                }

                os_Pic = (os_Picture)Parameters.biz_Picture.GetPicture_ByID_SortCode("商品图片", _oGoods.ID.ToString());
                if (os_Pic == null)
                {
                    GlobalMethod.DialogResultBox(GlobalMethod.GetMessage(16434));
                    return;
                }
                // The picture is deleted by the number of the first found entry.
                int iPicId = os_Pic.objs[0].int_编号;
                if (!Parameters.biz_Picture.del_商品图片(iPicId.ToString()))
                {
                    GlobalMethod.DialogResultBox(GlobalMethod.GetMessage(16462));
                    return;
                }
                pic_商品.Image = null;
                // After deletion the mode switches to add, so a later delete only clears the
                // display.
                _Is_新增or修改图片 = GlobalMethod.GetMessage(640);
                _Is_保存图片 = false;
            }

            #endregion
        }

        /// <summary>
        /// 新增多单位行
        /// </summary>
        private void btn_新增多单位行_Click(object sender, EventArgs e)
        {
            // Rows.Add returns the new row's index. The check guards against a negative index
            // before moving the current cell to that row.
            int i_选中行行号 = this.dgv_GoodsUnit.Rows.Add();
            if (i_选中行行号 >= 0)
            {
                this.dgv_GoodsUnit.CurrentCell = this.dgv_GoodsUnit.Rows[i_选中行行号].Cells[GlobalMethod.GetMessage(2086)];
            }
        }

        /// <summary>
        /// 删除多单位行
        /// </summary>
        private void btn_删除多单位行_Click(object sender, EventArgs e)
        {
            #region 获取第一个数据列出来

            if (this.dgv_GoodsUnit.CurrentRow == null)
            {
                return;
            }

            //新增的空白行不进行删除.
            if (this.dgv_GoodsUnit.CurrentRow.IsNewRow)
            {
                return;
            }

            //如果选择的是基本单位行就提示并退出这个动作.
            int i_是否基本单位 = General.Get_数值类型(this.dgv_GoodsUnit.CurrentRow.Cells[GlobalMethod.GetMessage(12030)].Value);
            if (i_是否基本单位 == 1)
            {
                GlobalMethod.DialogResultBox(GlobalMethod.GetMessage(16492));
                return;
            }
            int i_单位编号 = General.Get_数值类型(this.dgv_GoodsUnit.CurrentRow.Cells[GlobalMethod.GetMessage(12004)].Value);

            #endregion

            #region 判断如果当前选择的不是可以修改的就不进行行删除动作

            // Further rows can be protected by is_允许修改删除Dgv行, which decides from the row index.
            if (!this.is_允许修改删除Dgv行(this.dgv_GoodsUnit.CurrentRow.Index))
            {
                return;
            }

            #endregion

            #region 这里开始在DGV上删除行

            // Only units that already have a positive number are recorded in list_删除行. Unsaved
            // rows are just dropped from the grid.
            if (i_单位编号 > 0)
            {
                this.list_删除行.Add(i_单位编号);
            }

            this.dgv_GoodsUnit.Rows.RemoveAt(this.dgv_GoodsUnit.CurrentRow.Index);

            #endregion
        }

        /// <summary>
        /// 刷新DGV主体
        /// </summary> 
        private void refresh_dgvMain(int int_商品ID, bool is_复制新增)
        {
            //清除数据.
            this.list_删除行.Clear();
            // Pending deletions and rows are cleared first, so reloading discards unsaved grid
            // edits.
            this.dgv_GoodsUnit.Rows.Clear();

            Parameters.os_GoodsUnit oGU = null;
            // Units are queried only for a positive goods ID. Zero or a negative ID leaves oGU
            // null and yields a single empty base row.
            if (int_商品ID > 0 == true)
            {
                oGU = Parameters.biz_GoodsUnit.GetGoodsUnit_ByCondition(GlobalMethod.GetMessage(16518) + int_商品ID.ToString() + GlobalMethod.GetMessage(16532));
            }
            // Whether the goods already has units is passed into every added row.
            bool is_有商品单位 = Parameters.biz_GoodsUnit.is_有无商品单位(int_商品ID.ToString());

            if (oGU == null)
            {
                // 没有单位时只添加基本单位行．基本单位在最上面．
                this.dgv_GoodsUnit.Rows.Add();
            }
            else
            {
                for (int i = 0; i < oGU.objs.Length; i++)
                {
                    this.addDgv_行(oGU.objs[i], is_复制新增, is_有商品单位);
                }
                // The first loaded row must be the base unit. If it is not, a message is shown and
                // the method returns before row 0 is set up below.
                if (General.Get_数值类型(this.dgv_GoodsUnit.Rows[0].Cells[GlobalMethod.GetMessage(12030)].Value) != 1)
                {
                    GlobalMethod.DialogResultBox(GlobalMethod.GetMessage(16592));
                    return;
                }
            }

            //更新单位列表
            this.dgv_GoodsUnit.Rows[0].Cells[col_小单位换算率.Name].Value=this._str_基本单位值;
            this.dgv_GoodsUnit.Rows[0].Cells[col_小单位换算率.Name].ReadOnly=true;
            this.dgv_GoodsUnit.Rows[0].Cells[GlobalMethod.GetMessage(12030)].Value = 1;
        }
    }
}
