/*
 * Salary calculation and formula validation for one salary account set, where every public method
 * reports failure as a non-empty message and success as "". 计算并保存_工资项 first refreshes worker
 * seniority and age in a transaction. It then clears the set's earlier computed rows for the given
 * year and month and updates each item in array order. check_工资帐套顺序 walks the items in the same
 * array order, accepting an item only if its formula names worker fields or items already accepted
 * before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
   public static class Common_工资  
    {
       /// <summary>
       /// 计算并保存指定帐套的工资
       /// </summary>
       /// <returns>如果计算失败，将返回失败原因</returns>
       public static string 计算并保存_工资项(int 工资帐套ID, int 工资年, int 工资月, bool is屏蔽遇零)
       {
           // A null result ends the calculation with a not-found message before any data is
           // touched.
           Parameters.os_SalaryGroup_Items items_工资
               = Parameters.biz_SalaryGroup_Items.Query_osByCond("工资帐套ID='" + 工资帐套ID + "'");
           if (items_工资 == null)
           {
               return "没有查到相关帐套"; }
           // Runs before the delete below, so a failed age or seniority update returns its message
           // with the previous calculation still in place.
           string str_更新结果 = 更新员工年龄及工龄(工资帐套ID.ToString());
           if (str_更新结果 != "")
           {
               return str_更新结果; }
           // Clears rows left by an earlier calculation of this set, year and month before any
           // item is recomputed.
           if (!new Parameters.db_Salary_Detail().delete_计算项(工资帐套ID, 工资年, 工资月))
           {
               return "清空工资项目上次的工资计算失败，请重新开始吧！";   }
           Parameters.o_SalaryGroup_Items[] group_items = items_工资.objs;
           // The first item that returns false or throws stops the loop with a message naming that
           // item, and the items after it are not processed.
           for (int i = 0; i < group_items.Length;i++)
           {
               Parameters.o_SalaryGroup_Items item = group_items[i];
               string returnstr = "";
               try
               {
                     if (!Parameters.biz_Salary_Detail.update_工资项(
                        item, 工资年, 工资月, 工资帐套ID, is屏蔽遇零))
                   {
                       returnstr = "更新\"" + item.工资项目 + "\"失败";
                   }
               }
               catch (Exception e)
               {
                   returnstr = "更新\"" + item.工资项目 + "\"抛出异常失败，异常信息:"+e.Message;
               }
               if (returnstr.Length != 0)
               {
                   return returnstr;
               }
           }
           return "";
       }
       /// <summary>
       /// 更新员工年龄及工龄
       /// </summary>
       /// <returns>成功时返回空，失败时返回失败原因</returns>
       public static string 更新员工年龄及工龄(string str_工资帐套ID)
       {
           Parameters.db_Worker db_worker = new Parameters.db_Worker();
           Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;
           // Both updates share one transaction; either failure throws, the catch rolls back and
           // returns the exception text.
           db.BeginTransaction();
           try
           {
           if (!db_worker.update_工龄(str_工资帐套ID))
           {
               throw new Exception("保存工龄失败");
           }
           if (!db_worker.update_年龄(str_工资帐套ID))
           {
               throw new Exception("保存年龄失败");
           }
           db.Commit();
           }
           catch (Exception e)
           {
                Frame.Database.base_db.dbFunction.RollBack(e);
               return e.Message;
           }
           return "";
       }
       /// <summary>
       /// 验证计算公式是否合格
       /// </summary>
       public static string check_计算公式(string 计算公式, int 工资帐套ID)
       {
           return Parameters.biz_Salary_Detail.check计算公式(计算公式, 工资帐套ID);
       }
       /// <summary>
       /// 取得无效的计算项
       /// </summary>
       /// <returns>失败或没有无效项时返回空</returns>
       public static string get_无效计算项(string 计算公式, int 工资帐套ID)
       {
           return Parameters.biz_Salary_Detail.get_无效计算项(计算公式, 工资帐套ID);
       }

       /// <summary>
       /// 检查套帐工资的计算公式选择的工资项是否引用了员工字段或之前已核算的工资项
       /// </summary>
       /// <returns>成功时返回空，否则返回缺失的计算项</returns>
       public static string check_工资帐套顺序(string str_帐套工资ID)
       {
           // check_添加过 searches this string for ",name,", so field names only match when they are
           // enclosed in commas.
           string 属性栏 = (new Parameters.db_Worker()).员工字段集合;
           Parameters.os_SalaryGroup_Items items_工资
               = Parameters.biz_SalaryGroup_Items.Query_osByCond("工资帐套ID='" + (str_帐套工资ID ?? "").Replace("'", "''") + "'");
           if (items_工资 == null)
           {
               return "没有查到相关帐号";
           }
           List<Parameters.o_SalaryGroup_Items> 已核算的的集合 = new List<Parameters.o_SalaryGroup_Items>();
           Parameters.o_SalaryGroup_Items[] group_items = items_工资.objs;
           string check_计算项组 = "";
           for (int i = 0; i < group_items.Length; i++)
           {
               Parameters.o_SalaryGroup_Items item = group_items[i];
               // Items of type "核算" are accepted without checking, as are formula items that
               // reference no items at all.
               if (item.项目类型 == "核算")
               {
                   已核算的的集合.Add(item);
               }
               else
               {
                   List<string> list_计算项 = Parameters.biz_Salary_Detail.get_计算公式中式工资项(item.计算公式);
                   if (list_计算项.Count == 0)
                   {
                       已核算的的集合.Add(item);
                       continue;
                   }
                   // The prefix doubles as a marker: if no missing name is appended, the string
                   // still equals it and the item is accepted for later items. For example, with A
                   // of type 核算, B = A*2 and C = D+1, where D is neither a worker field nor an
                   // earlier item, B is accepted and C yields "C中引用的某计算项过多或有缺失: D ".
                   string str_缺失项 = item.工资项目 + "中引用的某计算项过多或有缺失:";
                   foreach (string str_field in list_计算项)
                   {
                       if (!check_添加过(str_field, 属性栏,已核算的的集合))
                       {
                           str_缺失项 += " " + str_field + " ";
                       }
                   }
                   if (str_缺失项 != item.工资项目 + "中引用的某计算项过多或有缺失:")
                   {
                       check_计算项组 += str_缺失项 + "\r\n";
                   }
                   else
                   {
                       已核算的的集合.Add(item);
                   }
               }
           }
           // All failing items are collected, one per line, before the combined message is
           // returned.
           if (check_计算项组 != "")
           {
               return check_计算项组 + "请检查计算公式";
           }
           return "";
       }
       /// <summary>
       /// 检查filelds是否添加过,属性栏中是否包含,已核算的集合中
       /// </summary>
       public static bool check_添加过(string filelds, string 员工属性, List<Parameters.o_SalaryGroup_Items> 已核算的的集合)
       {
           // Only whole names match; a name at the very start or end of 员工属性 matches only if the
           // string also has a comma there.
           if (员工属性.Contains("," + filelds + ","))
           {
               return true; }
           foreach (Parameters.o_SalaryGroup_Items item in 已核算的的集合)
           {   if(item.工资项目==filelds)
               return true; }
           return false;
       }
    }
}
