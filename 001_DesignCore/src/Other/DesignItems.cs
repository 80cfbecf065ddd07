using System;
using System.Collections.Generic;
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
            throw new NotImplementedException();
        }

        public DesignItems Clone()
        {
            DesignItems items = new DesignItems();
            foreach (DesignItemBase item in this)
                items.Add((DesignItemBase)item.Clone());
            return items;
        }
    }
}
