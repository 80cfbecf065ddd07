/*
 * Holds the design objects of one label as a list and draws them in list order onto a Graphics for
 * printing and preview. ItemSort orders the list by ObjectDisplayOrder, so it has to run before
 * drawing for the drawing order to follow that order. When changeData is true, each drawn object
 * first takes its next value from a database row, a serial number or the current date and time.
 * For database items this also advances the data source's CurrentDataIndex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace DesignCore.Other
{
    /// <summary>
    /// 标签的设计对象集合
    /// </summary>
    [Serializable]
    public class DesignItems : List<DesignItemBase>
    {
        /// <summary>
        /// 取消所有对象的选中状态
        /// </summary>
        public void ClearItemSelected()
        {
            foreach (DesignItemBase item in this)
                item.Selected = false;
        }

        /// <summary>
        /// 按显示序号排序（绘制顺序）
        /// </summary>
        public void ItemSort()
        {
            // List.Sort is not stable, so objects with equal ObjectDisplayOrder may swap their
            // relative order.
            Sort((a, b) => a.ObjectDisplayOrder.CompareTo(b.ObjectDisplayOrder));
        }

        public void DeleteAllItem()
        {
            Clear();
        }

        /// <summary>
        /// 绘制所有对象（打印、预览）
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="changeData">true 取下一个数据（数据库、序号、日期），false 重复当前数据</param>
        public void DesignDraw(Graphics g, bool changeData)
        {
            foreach (DesignItemBase item in this)
            {
                // In print mode, objects marked no-print are skipped; in preview mode, objects
                // marked no-preview are skipped. A skipped object also takes no next value.
                if (Const.OutputMode == enumOutputMode.OutputMode_Print && item.ObjectNoPrint) continue;
                if (Const.OutputMode == enumOutputMode.OutputMode_PrintView && item.ObjectNoPrintPreview) continue;
                if (changeData) SetNextData(item);
                item.DesignDraw(g);
            }
        }

        /// <summary>
        /// 数据库、序号、日期对象取下一个数据
        /// </summary>
        private static void SetNextData(DesignItemBase item)
        {
            string value;
            switch (item.DataSourceType)
            {
                case enumDataSourceType.DatabaseData:
                    DataSource ds = item.ItemDataSource;
                    DataTable dt = Const.CurrentLabelDataSourcesList.Tables[ds.DataSourceName];
                    // CurrentDataIndex is 1-based, so index 1 reads Rows[0]. A missing table or
                    // column, or an index outside 1..Rows.Count, returns early: the object keeps
                    // its previous value and the index does not advance.
                    if (dt == null || ds.CurrentDataIndex < 1 || ds.CurrentDataIndex > dt.Rows.Count
                        || !dt.Columns.Contains(ds.UseDataSourceColumn)) return;
                    value = dt.Rows[ds.CurrentDataIndex - 1][ds.UseDataSourceColumn].ToString();
                    ds.CurrentDataIndex++;
                    break;
                case enumDataSourceType.SerialData:
                    value = item.ItemSerialNumber.CreateSerialNumber();
                    break;
                case enumDataSourceType.DateTimeDate:
                    value = item.ItemDateTime.CreateDateTime();
                    break;
                default:
                    return;
            }
            // Only text, barcode and image objects receive the value. For any other type the value
            // is still produced, which moves its counter, but then it is discarded.
            if (item is Charts.Text)
                ((Charts.Text)item).TextValue = value;
            else if (item is Barcode.CodeBase)
                ((Barcode.CodeBase)item).CodeText = value;
            else if (item is Charts.Image)
                ((Charts.Image)item).ImagePath = value;
        }

        /// <summary>
        /// Builds a new list in the same order, with each element replaced by the result of its own
        /// Clone.
        /// </summary>
        public DesignItems Clone()
        {
            DesignItems items = new DesignItems();
            foreach (DesignItemBase item in this)
                items.Add((DesignItemBase)item.Clone());
            return items;
        }
    }
}
