/*
 * Builds multi-statement SQL batches for purchase inbound slips, posted and draft, hands each
 * batch to a Frm_PrintBase form and shows that form modally; it also builds a voucher DataTable
 * with one extra formatted column. The public print_入库单 entry points forward to print_采购打印, and
 * the draft entry points forward to one of the two print_采购打印_草稿 overloads. Each per-id builder
 * first loads the bill's header object through doSql.DoLoadDataRow_To_Parameter and stops silently
 * when the id is negative or nothing loads. It then appends a header query, a line-item query, a
 * Temp_CangKuStatus insert and, where set, a ticket-info query, in that order. The report template
 * is chosen from the loaded object's Xing.ShangPinType. Placeholder tokens such as XX, YYY and
 * XXXX are swapped for ids by string Replace after the text is written, so the order of those
 * Replace calls decides the final SQL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using System.Data;
using System.Runtime.CompilerServices;
using System.Linq;
using Parameters;

namespace Common
{
    /// <summary>
    /// 公共-打印-相关
    /// </summary>
    public static partial class ToPrint
    {
        #region print_入库单  

        /// <summary>
        /// Prints a posted inbound bill in the fixed preview-and-print mode by forwarding to
        /// print_采购打印 with the global report footnote. NoInlining keeps the method as its own frame
        /// in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType)
        {
            print_采购打印(PiaoInID, Frame.global_Set.sReportFootnote1, printType.prType_预览_打印);
        }

        /// <summary>
        /// Same as the overload above, except that the caller chooses the printType passed through
        /// to print_采购打印 and on to the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, string PiaoType, printType  prType)
        {
            print_采购打印(PiaoInID, Frame.global_Set.sReportFootnote1, prType);
        }


        /// <summary>
        /// Prints several posted bills in one report by putting all their ids into a single IN
        /// list, rather than opening one form per bill.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_重复打印(List<int> ids)
        {
            // A null or empty list returns before any SQL is built. An empty list would otherwise
            // yield "in ()", which is not valid SQL.
            if (ids == null || ids.Count == 0)
            {
                return;
            }

            //拼凑sql语句
            string sqlstr103 = @"  SELECT t金额.*, *

                            FROM       dbo.vPiao_In t1
                                INNER JOIN dbo.vBatchNumber t2 ON t1.ShangPinID = t2.ShangPinID
                                                                  AND t1.BatchNumber = t2.BatchNumber
                                INNER JOIN dbo.Kucun_Type t3 ON t1.Lei = t3.Lei
                                                                AND t1.Xing = t3.Xing
                                LEFT OUTER JOIN dbo.LibInOut_Type t4 ON t1.Mtype = t4.ID
                                LEFT OUTER JOIN dbo.vPiao_In_Sum_Single t金额 ON t金额.BillNumber = t1.ID
                                                                                 AND t金额.BillType = '0'


                                LEFT OUTER JOIN dbo.Piao_YuDingDan t5 ON t1.YuDingDanID = t5.ID
                                                                         AND t1.BillType = '102'

                            where  t1.ID in (XXXXX)";

            // Joins the ids into a comma list, each id followed by a comma. For example, ids {5,
            // 12, 7} give "5,12,7," here.
            string idList = "";
            foreach (int id in ids)
            {
                idList += id.ToString() + ",";
            }
                        
            // Only one trailing comma can exist, and it is removed here, so "5,12,7," becomes
            // "5,12,7". The list is known to be non-empty at this point, so the result is never
            // blank.
            idList = idList.TrimEnd(',');

            // Fills the single XXXXX token, giving "where t1.ID in (5,12,7)". A duplicated id only
            // repeats inside the IN list and matches the same rows once.
            sqlstr103 = sqlstr103.Replace("XXXXX", idList);



            // Uses the combined template 复合采购入库单_101 with an empty second argument in
            // preview-and-print mode. The using block disposes the form once the modal dialog
            // closes.
            Frm_PrintBase f = new Frm_PrintBase(global::Common.Variables.Report_Print.复合采购入库单_101,"", printType.prType_预览_打印);
            //传递参数
            f.fill_From_SQL(sqlstr103);            
            //显示窗体
            using (f)
                f.ShowDialog();

        }


        /// <summary>
        /// Draft entry point that always goes to the two-argument draft builder. That builder picks
        /// only between the 采购入库草稿_4 and 采购入库草稿_样本_48 templates and has no new-goods branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单草稿(int PiaoInID, string PiaoType)
        {   
            ToPrint.print_采购打印_草稿(PiaoInID, Frame.global_Set.sReportFootnote1);
        }


        /// <summary>
        /// Draft entry point that can reach the new-goods template, deciding this from the PiaoType
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_草稿(int PiaoInID, string PiaoType)
        {   
            // Only the exact string "103" turns the new-goods branch on. A null or any other value
            // compares unequal, so the standard draft templates are used.
            bool Is_新商品入库 = PiaoType == "103";   

            print_采购打印_草稿(PiaoInID, Frame.global_Set.sReportFootnote1, Is_新商品入库);
        }

        /// <summary>
        /// Builds the draft batch from the editable tables (vPiao_In_Edit and Kucun_ZanCun) and
        /// then picks one of three templates. Is_新商品入库 decides whether an extra marker result set
        /// is appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印_草稿(int PiaoInID, string sReportFootnote1, bool Is_新商品入库)
        {            
            // Stays null until the load below succeeds. Later it supplies the template choice and
            // the PiaoNumber in the non-new-goods branch.
            Parameters.o_Piao_In_Edit PiaoEdit = null;
            string sqlstr = "";
            string sql_票信息 = "";

            // Any id of zero or more goes on to the load. A negative id drops to the else branch
            // and returns without opening a form.
            if (PiaoInID >= 0)
            {
                // Loads the draft header object from its id as text. A null result means nothing
                // was found for that id, and the method ends with no dialog.
                PiaoEdit = (Parameters.o_Piao_In_Edit)Common.doSql.DoLoadDataRow_To_Parameter<Parameters.o_Piao_In_Edit>(PiaoInID.ToString());
                if (PiaoEdit == null)
                {
                    return;
                }

                {
                    // First result set: the draft header from vPiao_In_Edit, left-joined to
                    // vBatchNumber_DeliverBatch on product, batch and ticket number, so the header
                    // row stays even with no batch match. The trailing ";" and line break separate
                    // it from the next statement.
                    sqlstr += @"		select **全部**   from    vPiao_In_Edit t1  
                                        left outer join vBatchNumber_DeliverBatch t8  on t1.ShangPinID = t8.ShangPinID and t1.BatchNumber = t8.BatchNumber and t1.PiaoNumber = t8.PiaoNumber
		                                where t1.Id = " + PiaoInID.ToString() + ";" + Environment.NewLine;

                    // Second result set: the draft's line items from Kucun_ZanCun. They are
                    // filtered by the bill type held in Common.Variables.Piao_Type_采购入库_101 and by
                    // the bill number, which is the id.
                    sqlstr += @"
                        SELECT    t1.XuHao ,
                                          t1.Num , 
                                          t1.ShangPinName ,
                                          t1.Price , 
                                          t1.Unit ,
                                          t1.BatchNumber , 
                                          t1.LotNumber , 
                                          t1.DeliverBatch  , 
                                          t1.Unit,  
                                          t1.ShiChangJia 
                            FROM      dbo.Kucun_ZanCun t1      WHERE     t1.BillType = '" + Common.Variables.Piao_Type_采购入库_101 + @"'
                                                    AND t1.BillNumber = " + PiaoInID.ToString() + @";
                    ";
                }
            }
            else
            {
                return;
            }



            //添加 - 商品类型
            {
                // Third statement: inserts rows into Temp_CangKuStatus instead of returning a
                // result set. UNION drops duplicate rows, and ROW_NUMBER numbers the rest by
                // GeLeiYesNo, ShangPinType and Lei, with Lei stored in the CangKu column. The
                // first two branches always give GeLeiYesNo 0, so any blank row with GeLeiYesNo 1
                // sorts after all of them. Every XX in this literal alone is replaced before
                // appending, so id 57 turns "BillNumber = XX" into "BillNumber = 57".
                sqlstr += @"
            --商品类型
            INSERT INTO dbo.Temp_CangKuStatus
                        (
                            ID ,
                            CangKu
                        )
                        SELECT  ROW_NUMBER() OVER ( ORDER BY t1.GeLeiYesNo, t1.ShangPinType, t1.Lei ) AS ID ,
                                t1.Lei AS SPType
                        FROM    ( SELECT    t2.Lei ,
                                            t2.ShangPinType ,
                                            0 AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                    UNION
                                    SELECT    t2.Lei ,
                                            t2.ShangPinType ,
                                            0 AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun_Common t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                          AND t1.ShangPinTypeYesNo = '13'
                                            AND EXISTS ( SELECT 1
                                                            FROM   dbo.Kucun_ZanCun t4
                                                            WHERE  t4.BillType = '11'
                                                                    AND t4.BillNumber = XX
                                                                    AND t4.ShangPinTypeYesNo <> '13' )
                                    UNION
                                    SELECT    '' AS Lei ,
                                            '' AS ShangPinType ,
                                            CASE WHEN t3.ShuLiangJiSuanFangShi = '12'
                                                    THEN 1
                                                    ELSE 0
                                            END AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                            LEFT OUTER JOIN dbo.ShangPin_Type t3 ON t2.Lei = t3.Lei
                                                                                    AND t2.ShangPinType = t3.ShangPinType
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                    UNION
                                    SELECT    '' AS Lei ,
                                            '' AS ShangPinType ,
                                            CASE WHEN t3.ShuLiangJiSuanFangShi = '12'
                                                    THEN 1
                                                    ELSE 0
                                            END AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun_Common t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                            LEFT OUTER JOIN dbo.ShangPin_Type t3 ON t2.Lei = t3.Lei
                                                                                    AND t2.ShangPinType = t3.ShangPinType
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                              AND t1.ShangPinTypeYesNo = '13'
                                            AND EXISTS ( SELECT 1
                                                            FROM   dbo.Kucun_ZanCun t4
                                                            WHERE  t4.BillType = '11'
                                                                    AND t4.BillNumber = XX
                                                                    AND t4.ShangPinTypeYesNo <> '13' )
                                  ) t1

".Replace("XX", PiaoInID.ToString());
            }
            // sql_票信息 is appended last, after a line break, and only when it holds text. Any
            // ticket-info query therefore runs after the insert.
            if (string.IsNullOrEmpty(sql_票信息) == false)
            {
                sqlstr += Environment.NewLine + sql_票信息;
            }
            
            // Assigned in exactly one of the two branches below, so it is always set before
            // fill_From_SQL.
            Frm_PrintBase f;
            if (Is_新商品入库)
            {
                string Str_New = "/**新商品*/'*" + PiaoInID.ToString() + "*' as Is_新商品入库, " + PiaoInID.ToString() + " as 草稿ID";  
                sqlstr += "; select " + Str_New;
                //新商品入库 - 草稿 - 打印模板。 
                f = new Frm_PrintBase(global::Common.Variables.Report_Print.新商品入库草稿_3,"", printType.prType_预览_打印);
                
            }
            else
            {
                // PiaoEdit is non-null here because a failed load already returned. A 样本 product
                // type selects 采购入库草稿_样本_48 and any other type selects 采购入库草稿_1, with the bill's
                // PiaoNumber passed as the second argument.
                f = new Frm_PrintBase(PiaoEdit.Xing.ShangPinType == Variables.ShangPinType_样本 ? global::Common.Variables.Report_Print.采购入库草稿_样本_48 : global::Common.Variables.Report_Print.采购入库草稿_1, PiaoEdit.PiaoNumber, printType.prType_预览_打印);
            }

            //传递参数 
            f.fill_From_SQL(sqlstr);

            // Set to true before the dialog opens. None of the other print paths in this class set
            // this property.
            f.Is_显示工具条 = true;

            //显示窗体 
            f.ShowDialog();
        }



        /// <summary>
        /// Builds the batch for a posted bill from vPiao_In_All and Kucun_YuanShi. The report
        /// template depends on the product type, and the mode is the one the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印(int PiaoInID, string sReportFootnote1, printType prType)
        {
            // sqlstr collects every statement in order. sql_票信息 holds an optional trailing query.
            string sqlstr = "", sql_票信息 = "";
            Parameters.o_Piao_In PiaoEdit = null;

            // A negative id skips straight to the return in the else branch.
            if (PiaoInID >= 0)
            {

                // Loads the posted-bill object (o_Piao_In) rather than the editable one. It
                // supplies YuDingDanID for the YYY token, plus the product type and PiaoNumber for
                // the form.
                PiaoEdit = (Parameters.o_Piao_In)Common.doSql.DoLoadDataRow_To_Parameter<Parameters.o_Piao_In>(PiaoInID.ToString());
                if (PiaoEdit == null)
                {
                    return;
                }


                // First result set: the bill header, left-joined to its checked record
                // (vPiao_Check with bill type 101 and checkyesno 1), which is matched to vKuGuan
                // on building, unit, suite and keeper. It is also joined to a filtered
                // vLibInOut_Type on mtype. The id is written directly into the WHERE clause.
                sqlstr += @"		select **全部**    from    vPiao_In_All t1
                                    left outer join
                                        (
                                        select  *    from     (
                                                                select  *   from vPiao_Check t1  where billtype='101' and  checkyesno = '1' 
                                                                )t1      left outer join
                                                                (
                                                                    select kuguan, kuguanlouhao, kuguandong, kuguantao, kuguanhao, kuguanming as 库名,piaoid as piaoid2
                                                                        from     vKuGuan
                                                                )t2 on t2.kuguanlouhao=t1.louhao and t2.kuguandong=t1.dong and t2.kuguantao=t1.tao and t2.kuguan=t1.kuguanming 
                                        ) t3    on t3.piaoid2=t1.id

                                    	left outer join

                                        	(
                                                select  *   from     vLibInOut_Type   where sType='1' and sType2='2' and yesno='1' 
                                             )t4    on t4.id=t1.mtype 
		                            where   t1.id = " + PiaoInID.ToString() + ";" + Environment.NewLine;

                // Second result set: lines from Kucun_YuanShi with ShangPinID > 0, joined on
                // product, batch and unit to a summary (testYSZ2). That summary combines
                // vKucun_YuanShi_Sum_Id with the bill, the order fetched by id YYY and the
                // per-product SUM(Num2) grouped by product, stock, batch and unit price. "XX" is
                // replaced first and "YYY" second; neither token contains the other. With id 57
                // and YuDingDanID 9, "BillNumber = XX" becomes 57 and "id = YYY" becomes 9.
                sqlstr += @"		SELECT *
		FROM     (SELECT    t1.ShangPinID , t1.XuHao ,    -- 1
                                          t1.Num ,  --2
                                          t1.ShangPinName ,
                                          t1.Price ,     --3
                                          t1.Unit , --4
                                          t1.BatchNumber , 
                                          t1.LotNumber , --5
                                          t1.DeliverBatch  , 
                                          t1.Unit, --6 
                                          t1.ShiChangJia 
                            FROM      dbo.Kucun_YuanShi t1  join dbo.ShangPinName t3 ON t1.ShangPinID = t3.id   WHERE     t1.BillType = '101'
                                                    AND t1.BillNumber = XX and t1.ShangPinID>0
                                                    ) testYSZ1

                   join (select         t11.*,test3333.*   from     (select  **7***    from (
                                                            select  * from dbo.vKucun_YuanShi_Sum_Id where BillType = '101' and BillNumber = XX    
                                                            )t11 left outer join
                                                            (
                                                                 select  *  from     vPiao_In t11  where billtype='101' and  id = XX
                                                            )t12    on t12.id=t11.billnumber
                                                            left outer join

                                                            (
                                                                select  *     from     (   select  mtype as orderMtype, *   from     vPiao_Order  where billtype='101' and  id = YYY     )t22 left outer join
                                                                    (select  id as InOutTypeID,sType as DingDanType  from     vLibInOut_Type where type='4' and sType1='3')t23 on t23.InOutTypeID=orderMtype  
                                                            )t13    on  t12.YuDingDanID=t13.ID 
                                                            left outer join
                                                            (
                                                                select  *      from     (select  id as InOutTypeID2,sType as DingDanType2  from     vLibInOut_Type where type='4' and sType1='3')t31
                                                                  left outer join
                                                                 (select  mtype as orderMtype2, *   from     vPiao_Order  where billtype='101' and  id = YYY)t32
                                                                on t31.InOutTypeID2=t32.orderMtype2 	    
                                                            )t5   on  t12.yunshuid=t5.ID   
                                                )t11      
                                                left outer join 
                                        (
                                          SELECT  ShangPinID as vCompShangPinID, SUM(Num2) as vCompNum2, KuCun as vCompKuCun, BatchNumber as vCompBatchNumber, UnitPrice as vCompUnitPrice
                                                    FROM 
                                                    (
                                                    SELECT     
                                                    t3.ShangPinID,   t3.Num2,t3.BatchNumber,  t3.UnitPrice , t3.KuCun
                                                    FROM     vKucun_YuanShi  t3, (     
                                                    select * from dbo.vKucun_YuanShi_Sum_Id_All    where  BillType = '101' and BillNumber = XX	
                                                    )t4      WHERE     t3.BillType = t4.BillTypeGround  AND t3.BillNumber = t4.BillNumberGround        AND t3.ShangPinID = t4.ShangPinIDGround and t3.CangKu = t4.CangKuGround
                                                    ) t
                                                    GROUP BY ShangPinID,  KuCun,  BatchNumber,  UnitPrice
								    )test3333 on t11.ShangPinID=test3333.vCompShangPinID        and test3333.vCompKuCun=t11.CangKu and test3333.vCompBatchNumber=t11.BatchNumber and t11.UnitPrice=test3333.vCompUnitPrice



			    )testYSZ2 on    testYSZ2.ShangPinID = testYSZ1.ShangPinID 	and testYSZ2.BatchNumber = testYSZ1.BatchNumber 	and testYSZ2.Unit = testYSZ1.Unit 
		    ;".Replace("XX", PiaoInID.ToString()).Replace("YYY", PiaoEdit.YuDingDanID.ToString());
            }
            else
            {
                // Reached only for negative ids; no form is created.
                return;
            }

            //添加 - 商品类型
            {
                // Same Temp_CangKuStatus insert as in the draft builders, but the first and third
                // branches and the EXISTS checks read Kucun_YuanShi in place of Kucun_ZanCun.
                // Kucun_ZanCun_Common is still used in the other two branches.
                sqlstr += @"
            --商品类型
            INSERT INTO dbo.Temp_CangKuStatus
                        (
                            ID ,
                            CangKu
                        )
                        SELECT  ROW_NUMBER() OVER ( ORDER BY t1.GeLeiYesNo, t1.ShangPinType, t1.Lei ) AS ID ,
                                t1.Lei AS SPType
                        FROM    ( SELECT    t2.Lei ,
                                            t2.ShangPinType ,
                                            0 AS GeLeiYesNo
                                    FROM      dbo.Kucun_YuanShi t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                    UNION
                                    SELECT    t2.Lei ,
                                            t2.ShangPinType ,
                                            0 AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun_Common t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                          AND t1.ShangPinTypeYesNo = '13'
                                            AND EXISTS ( SELECT 1
                                                            FROM   dbo.Kucun_YuanShi t4
                                                            WHERE  t4.BillType = '11'
                                                                    AND t4.BillNumber = XX
                                                                    AND t4.ShangPinTypeYesNo <> '13' )
                                    UNION
                                    SELECT    '' AS Lei ,
                                            '' AS ShangPinType ,
                                            CASE WHEN t3.ShuLiangJiSuanFangShi = '12'
                                                    THEN 1
                                                    ELSE 0
                                            END AS GeLeiYesNo
                                    FROM      dbo.Kucun_YuanShi t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                            LEFT OUTER JOIN dbo.ShangPin_Type t3 ON t2.Lei = t3.Lei
                                                                                    AND t2.ShangPinType = t3.ShangPinType
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                    UNION
                                    SELECT    '' AS Lei ,
                                            '' AS ShangPinType ,
                                            CASE WHEN t3.ShuLiangJiSuanFangShi = '12'
                                                    THEN 1
                                                    ELSE 0
                                            END AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun_Common t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                            LEFT OUTER JOIN dbo.ShangPin_Type t3 ON t2.Lei = t3.Lei
                                                                                    AND t2.ShangPinType = t3.ShangPinType
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                              AND t1.ShangPinTypeYesNo = '13'
                                            AND EXISTS ( SELECT 1
                                                            FROM   dbo.Kucun_YuanShi t4
                                                            WHERE  t4.BillType = '11'
                                                                    AND t4.BillNumber = XX
                                                                    AND t4.ShangPinTypeYesNo <> '13' )
                                  ) t1

".Replace("XX", PiaoInID.ToString());
            }
            // Appended only when sql_票信息 holds text, keeping any ticket-info query last in the
            // batch.
            if (string.IsNullOrEmpty(sql_票信息) == false)
            {
                sqlstr += Environment.NewLine + sql_票信息;
            }

            // A 样本 product type selects 采购入库报表3_样本_49 and any other type selects 采购入库报表_2. The
            // bill's PiaoNumber and the caller's prType are passed through unchanged.
            Frm_PrintBase f = new Frm_PrintBase(
            PiaoEdit.Xing.ShangPinType == Common.Variables.ShangPinType_样本
            ? Common.Variables.Report_Print.采购入库报表3_样本_49
            : Common.Variables.Report_Print.采购入库报表_2
            ,
            PiaoEdit.PiaoNumber,
            prType);
            //传递参数 
            f.fill_From_SQL(sqlstr);

            //显示窗体
            f.ShowDialog();
        }


        /// <summary>
        /// Draft builder without the new-goods flag. Unlike the three-argument overload, it also
        /// appends a ticket-info query and widens the line-item filter to related 盘点 bills.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印_草稿(int PiaoInID, string sReportFootnote1)
        {
            Parameters.o_Piao_In_Edit PiaoEdit = null;
            string sqlstr = "";
            string sql_票信息 = "";

            if (PiaoInID >= 0)
            {
                // Loads the editable header object. A null result ends the method before any SQL
                // runs.
                PiaoEdit = (Parameters.o_Piao_In_Edit)Common.doSql.DoLoadDataRow_To_Parameter<Parameters.o_Piao_In_Edit>(PiaoInID.ToString());
                if (PiaoEdit == null)
                {
                    return;
                }

                {
                    // First result set: the draft header joined to vLibInOut_Type. It is also
                    // joined to the per-order sum of Num − RuKuNum over Piao_Pici rows with
                    // ZanYesorNo '2' and RuKuNum < Num, so only lots with quantity still to
                    // receive count. CanRuKuNum and vSumCanRuKuNum carry the same sum. The text
                    // after "--" is an SQL line comment, placed after the terminating ";".
                    sqlstr += @"		select **全部**    from     (     select  *     from     (
                                    select  *    from [vPiao_In_Edit]    where Id = " + PiaoInID.ToString() + @"
                                    ) t1  
                                        left outer join vLibInOut_Type t2 on t1.Mtype = t2.ID 
										left outer join ( select  pici.Piao_Order_ID, Sum(pici.Num-pici.RuKuNum) as CanRuKuNum ,  Sum(pici.Num-pici.RuKuNum) as vSumCanRuKuNum   from     dbo.Piao_Pici pici   where pici.Piao_Order_ID>0 and pici.ZanYesorNo='2'  and pici.RuKuNum<pici.Num group by pici.Piao_Order_ID
                                        ) t3 on t1.YuDingDanID=t3.Piao_Order_ID 

                                    ) t1 where 1=1;    -- left outer join vPiao_Type t2 on t1.PiaoNumber= t2.ID";


                    {
                        // Second result set, written with the tokens 'XX', XX and XXXX that are
                        // resolved below. Lines from Kucun_ZanCun are joined on product, batch and
                        // unit to a summary, which adds the remaining Piao_Pici quantity for this
                        // draft's products of the same Xing and the grouped SUM(Num2) matched on
                        // product, batch and price. This block also sets sql_票信息 to a numbered
                        // Check_PrintSingle query whose BillNumber starts with the id, capped at
                        // Sys_Print_第一页单号个数 rows.
                        sqlstr += @"
                        SELECT *
		FROM     (SELECT    t1.ShangPinID , t1.XuHao ,    -- 1
                                          t1.Num ,  --2
                                          t1.ShangPinName ,
                                          t1.Price ,     --3
                                          t1.Unit , --4
                                          t1.BatchNumber , 
                                          t1.LotNumber , --5
                                          t1.DeliverBatch  , 
                                          t1.Unit, --6 
                                          t1.ShiChangJia 
                            FROM      dbo.Kucun_ZanCun t1  join dbo.ShangPinName t3 ON t1.ShangPinID = t3.id   WHERE     t1.BillType = 'XX'
                                                    AND t1.BillNumber = XX and t1.ShangPinID>0
                                                    ) testYSZ1

                   join (select *  from     
                
                    (select   *    from     
                        (select    *     from vKucun_ZanCun_Sum_Id    where BillType = 'XX' and BillNumber = XXXX
                            )t1    join
                        (
                            select * from dbo.vPiao_In_Edit   
                        )t2 on t1.BillNumber=t2.id 

                        left outer join
                         (
                            select SUM(t33.CanRuKuNum)   as CanRuKuNum111   , t33.Piao_Order_ID222     from     (select   pici3.Num-pici3.RuKuNum as CanRuKuNum, pici3.Piao_Order_ID as Piao_Order_ID222  from     (
                                    select   Xing as Xing111, ShangPinID as ShangPinID111      from      vPiao_In_Edit     where    Id = " + PiaoInID.ToString() + @"
                                   )t31  left outer join
										dbo.Piao_Pici  pici3  on t31.ShangPinID111=pici3.ShangPinID and pici3.Piao_Order_Xing=Xing111  
										)t33
                            group by t33.Piao_Order_ID222

                         )t3    on  t2.YuDingDanID=t3.Piao_Order_ID222
                  )t1
                 left outer join 
                     (
                        select  *    from     
                        (
                                SELECT  ShangPinID as vCompShangPinID, SUM(Num2) as vCompNum2, KuCun as vCompKuCun, BatchNumber as vCompBatchNumber, UnitPrice as vCompUnitPrice	
                                FROM 
                                (
		                                SELECT     t3.ShangPinID,   t3.Num2,t3.BatchNumber,  t3.UnitPrice , t3.KuCun
                                        FROM     vKucun_ZanCun  t3, (  select * from dbo.vKucun_ZanCun_Sum_Id_All    where  BillType = 'XX' and BillNumber = XXXX	)t4    WHERE     t3.BillType =  t4.BillTypeOther  AND t3.BillNumber = t4.BillNumberOther        AND t3.ShangPinID = t4.ShangPinIDOther
                                )t
                                GROUP BY ShangPinID,  KuCun,  BatchNumber,  UnitPrice
                         
					)t5)t 
		    on t.vCompShangPinID = t1.ShangPinID and t.vCompBatchNumber = t1.BatchNumber and t.vCompUnitPrice = t1.Price
        ) t on t.ShangPinID = testYSZ1.ShangPinID and t.BatchNumber = testYSZ1.BatchNumber and t.Unit = testYSZ1.Unit;    ";


                        //采购入库或者 调整入库 的 票信息。
                        sql_票信息 = @";	select   ROW_NUMBER() OVER(ORDER BY t1.BillType,t1.BillNumber) AS '编号',t1.权限,t1.BillType,t1.BillNumber  
                               from    Check_PrintSingle  t1  where    t1.BillType = '" + Common.Variables.Piao_Type_采购入库_101 + @"' and t1.BillNumber like '" + PiaoInID.ToString() + @"%' limit " + Common.Variables.Sys_Print_第一页单号个数;

                    }

                    // The order of these Replace calls matters. "XXXX" goes first, or the later
                    // "XX" pass would turn it into the id written twice. For id 57, "BillNumber =
                    // XXXX" becomes "57 or BillType = 'XX' and BillNumber in (select PanDian_ID …
                    // like '57%' …)". Next, every "'XX'", including the ones just added, becomes
                    // the quoted bill type, and the remaining bare XX become 57. Because AND binds
                    // tighter than OR, the filter reads as two alternatives.
                    sqlstr = sqlstr.Replace("XXXX", Environment.NewLine + PiaoInID.ToString() + @" or BillType = 'XX' and BillNumber in (select PanDian_ID from vPanDian_Edit_Sub_AG where BillType = 'XX' and BillNumber like '" + PiaoInID.ToString() + @"%' and ifnull(PanDian_ID,0)<>0 limit 100)").Replace("'XX'", "'" + Common.Variables.Piao_Type_采购入库_101 + "'").Replace("XX", PiaoInID.ToString());
                    
                }
               
            }
            else
            {
                // Negative ids leave without building SQL or opening a form.
                return;
            }



            //添加 - 商品类型
            {
                // Same draft-table Temp_CangKuStatus insert as in the three-argument overload. Its
                // XX tokens are replaced inside this literal, after the earlier Replace pass has
                // already run.
                sqlstr += @"
            --商品类型
            INSERT INTO dbo.Temp_CangKuStatus
                        (
                            ID ,
                            CangKu
                        )
                        SELECT  ROW_NUMBER() OVER ( ORDER BY t1.GeLeiYesNo, t1.ShangPinType, t1.Lei ) AS ID ,
                                t1.Lei AS SPType
                        FROM    ( SELECT    t2.Lei ,
                                            t2.ShangPinType ,
                                            0 AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                    UNION
                                    SELECT    t2.Lei ,
                                            t2.ShangPinType ,
                                            0 AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun_Common t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                          AND t1.ShangPinTypeYesNo = '13'
                                            AND EXISTS ( SELECT 1
                                                            FROM   dbo.Kucun_ZanCun t4
                                                            WHERE  t4.BillType = '11'
                                                                    AND t4.BillNumber = XX
                                                                    AND t4.ShangPinTypeYesNo <> '13' )
                                    UNION
                                    SELECT    '' AS Lei ,
                                            '' AS ShangPinType ,
                                            CASE WHEN t3.ShuLiangJiSuanFangShi = '12'
                                                    THEN 1
                                                    ELSE 0
                                            END AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                            LEFT OUTER JOIN dbo.ShangPin_Type t3 ON t2.Lei = t3.Lei
                                                                                    AND t2.ShangPinType = t3.ShangPinType
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                    UNION
                                    SELECT    '' AS Lei ,
                                            '' AS ShangPinType ,
                                            CASE WHEN t3.ShuLiangJiSuanFangShi = '12'
                                                    THEN 1
                                                    ELSE 0
                                            END AS GeLeiYesNo
                                    FROM      dbo.Kucun_ZanCun_Common t1
                                            LEFT OUTER JOIN dbo.ShangPinName t2 ON t1.ShangPinID = t2.ID
                                            LEFT OUTER JOIN dbo.ShangPin_Type t3 ON t2.Lei = t3.Lei
                                                                                    AND t2.ShangPinType = t3.ShangPinType
                                    WHERE     t1.BillType = '11'
                                            AND t1.BillNumber = XX
                                              AND t1.ShangPinTypeYesNo = '13'
                                            AND EXISTS ( SELECT 1
                                                            FROM   dbo.Kucun_ZanCun t4
                                                            WHERE  t4.BillType = '11'
                                                                    AND t4.BillNumber = XX
                                                                    AND t4.ShangPinTypeYesNo <> '13' )
                                  ) t1

".Replace("XX", PiaoInID.ToString());
            }
            // In this method sql_票信息 is filled inside the id block, so the Check_PrintSingle query
            // is appended after the insert. Its leading ";" keeps it a separate statement.
            if (string.IsNullOrEmpty(sql_票信息) == false)
            {
                sqlstr += Environment.NewLine + sql_票信息;
            }

            // A 样本 product type selects 采购入库草稿_样本_48 and any other type selects 采购入库草稿_4, always
            // in preview-and-print mode and with the draft's PiaoNumber.
            Frm_PrintBase f = new Frm_PrintBase(
            PiaoEdit.Xing.ShangPinType == Common.Variables.ShangPinType_样本 ? Common.Variables.Report_Print.采购入库草稿_样本_48 : Common.Variables.Report_Print.采购入库草稿_4, PiaoEdit.PiaoNumber, printType.prType_预览_打印);
            //传递参数 
            f.fill_From_SQL(sqlstr);

            //显示窗体 
            f.ShowDialog();
        }

        #endregion


        #region print_凭证
        /// <summary>
        /// 获取打印所需的datatable信息
        /// </summary>
        /// <param name="str_凭证Id"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Data.DataTable get_Print_凭证(String str_凭证Id)
        {
            // Loads the voucher object from the id text. A null result is returned as null, so
            // callers must check before using the table.
            Parameters.o_PingZheng o_Edit = (Parameters.o_PingZheng)Common.doSql.DoLoadDataRow_To_Parameter<Parameters.o_PingZheng>(str_凭证Id);
            if (o_Edit == null)
            {
                return null;
            }

            // "where 1=0" returns an empty table with the view's columns. It fills index 0 of the
            // DataSet, so the voucher rows arrive at index 1.
            String sql = @"  select  *  from [vPiao_In_PingZheng1]  where 1=0    ";  //凭证

            // Filters by the Id of the loaded object rather than by the raw input string.
            sql += "; select *   from    dbo.vPingZheng_Piao1  where  pingzhengid = " + o_Edit.Id;

            // Takes Tables[1], the vPingZheng_Piao1 rows, and ignores the empty first table.
            DataTable dt = doSql.DoLoadDataSet_To_DataSet(sql).Tables[1];
            
            // Adds a string column that starts empty in every row and is filled by the loop below.
            dt.Columns.Add(new DataColumn("借方金额2",  typeof(string)));//后加一个 列 

            foreach (DataRow dr in dt.Rows)
            {
                // Each row's 借方金额 is turned into text and passed through
                // GlobleVariable.Str_转金额_RmB, and the result is stored in 借方金额2. The original
                // column stays unchanged.
                dr["借方金额2"] = Common.GlobleVariable.Str_转金额_RmB(dr["借方金额"].ToString());
            }
            
            // Returns the table with the extra column; when the voucher has no rows, the table has
            // zero rows.
            return dt;
        }


        /// <summary>
        /// 打印所需的表格
        /// </summary>
        /// <param name="str_凭证Id"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_凭证(string str_凭证Id)
        {
            // Forwards to the print_凭证 overload that takes a printType, passing the fixed
            // preview-and-print mode.
            Common.ToPrint.print_凭证( str_凭证Id , printType.prType_预览_打印);
        }
        #endregion
    }

}
