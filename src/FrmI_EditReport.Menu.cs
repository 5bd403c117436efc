using System;

namespace Common
{
	public partial class FrmI_EditReport
	{
        #region 界面菜单(编辑)

        /// <summary>
        /// 撤销
        /// </summary>
        private void cancelMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditUndo);
        }

        /// <summary>
        /// 重复
        /// </summary>
        private void repeatMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditRedo);
        }

        /// <summary>
        /// 剪切
        /// </summary>
        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditCut);
        }

        /// <summary>
        /// 拷贝
        /// </summary>
        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditCopy);
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        private void plasterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditPaste);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditDelete);
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaEditSelectAll);
        }

        /// <summary>
        /// 自动调整大小
        /// </summary>
        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAutoSizeControl);
        }

        /// <summary>
        /// 生成字段
        /// </summary>
        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAutoGenField);
        }

        /// <summary>
        /// 生成列
        /// </summary>
        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaAutoGenColumn);
        }

        #endregion

        #region 界面菜单(报表)

        /// <summary>
        /// 页面设置
        /// </summary>
        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaReportPaperSetting);
        }

        /// <summary>
        /// 参数集合
        /// </summary>
        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaReportParameterCollection);
        }

        /// <summary>
        /// 数据库查询
        /// </summary>
        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaSetupDBQuery);
        }

        /// <summary>
        /// 字段集合
        /// </summary>
        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaReportFieldCollection);
        }

        /// <summary>
        /// 页面组集合
        /// </summary>
        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaReportGroupCollection);
        }

        /// <summary>
        /// 列集合
        /// </summary>
        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaReportColumnCollection);
        }

        /// <summary>
        /// 列标题排版设置
        /// </summary>
        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaReportColumnTitleLayout);
        }

        #endregion

        #region 界面菜单(插入)

        /// <summary>
        /// 插入页眉
        /// </summary>
        private void pageHeaderMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertPageHeader);
        }

        /// <summary>
        /// 插入页脚
        /// </summary>
        private void pageFooterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertPageFooter);
        }

        /// <summary>
        /// 插入报表头
        /// </summary>
        private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertReportHeader);
        }

        /// <summary>
        /// 插入报表脚
        /// </summary>
        private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertReportFooter);
        }

        /// <summary>
        /// 插入明细节
        /// </summary>
        private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertDetailGrid);
        }

        /// <summary>
        /// 插入页面组
        /// </summary>
        private void gourpMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertGroup);
        }

        /// <summary>
        /// 插入列
        /// </summary>
        private void columnMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertColumn);
        }

        /// <summary>
        /// 插入字段
        /// </summary>
        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertField);
        }

        /// <summary>
        /// 插入参数
        /// </summary>
        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaInsertParameter);
        }

        #endregion

        #region 界面菜单(格式)

        /// <summary>
        /// 按左对齐
        /// </summary>
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatAlignLeft);
        }

        /// <summary>
        /// 按左右对齐(水平居中)
        /// </summary>
        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatAlignCenter);
        }

        /// <summary>
        /// 按右对齐
        /// </summary>
        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatAlignRight);
        }

        /// <summary>
        /// 按顶边对齐
        /// </summary>
        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatAlignTop);
        }

        /// <summary>
        /// 按底边对齐(菜单文字是底边)
        /// </summary>
        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatAlignBottom);
        }

        /// <summary>
        /// 按上下居中(菜单文字是居中)
        /// </summary>
        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatAlignMiddle);
        }

        /// <summary>
        /// 对齐到网格
        /// </summary>
        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatAlignToGrid);
        }

        /// <summary>
        /// 相同宽度
        /// </summary>
        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSizeSameWidth);
        }

        /// <summary>
        /// 相同高度
        /// </summary>
        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSizeSameHeight);
        }

        /// <summary>
        /// 相同宽度和高度
        /// </summary>
        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSizeSameBoth);
        }

        /// <summary>
        /// 大小对齐到网格
        /// </summary>
        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSizeToGrid);
        }

        /// <summary>
        /// 水平相同间距
        /// </summary>
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceEquallyHorizontal);
        }

        /// <summary>
        /// 水平增大间距
        /// </summary>
        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceIncreaseHorizontal);
        }

        /// <summary>
        /// 水平减小间距
        /// </summary>
        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceDecreaseHorizontal);
        }

        /// <summary>
        /// 水平删除间距
        /// </summary>
        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceRemoveHorizontal);
        }

        /// <summary>
        /// 垂直相同间距
        /// </summary>
        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceEquallyVertical);
        }

        /// <summary>
        /// 垂直增大间距
        /// </summary>
        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceIncreaseVertical);
        }

        /// <summary>
        /// 垂直减小间距
        /// </summary>
        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceDecreaseVertical);
        }

        /// <summary>
        /// 垂直删除间距
        /// </summary>
        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatSpaceRemoveVertical);
        }

        /// <summary>
        /// 至顶层
        /// </summary>
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatOrderBringToFront);
        }

        /// <summary>
        /// 至底层
        /// </summary>
        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.DoAction(grdesLib.GRDesignerAction.grdaFormatOrderSendToBack);
        }

        #endregion

        #region 界面菜单(查看)

        /// <summary>
        /// 浏览窗口靠左
        /// </summary>
        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.ExplorerAtLeft = true;
        }

        /// <summary>
        /// 浏览窗口靠右
        /// </summary>
        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
            axGRDesigner.ExplorerAtLeft = false;
        }

        #endregion
	}
}
