/*
 * Holds FlowRuleStru items in order in a private ArrayList and exposes them to COM callers by
 * index and by enumeration. Indexed reads and removals check the index against Count themselves
 * and report the valid range through the Resource.OutOfRange text, while AddAt leaves its check to
 * ArrayList.Insert. The ICollection members pass straight through to the inner list, so they share
 * its behaviour.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TelraTix.RuleLib
{
    /// <summary>
    /// 流程规则列表(Collection模式)
    /// </summary>
    [Guid("66C36444-3CF5-40ea-85C8-4DE1DA1101DB")]
    [ComSourceInterfaces(typeof(IFlowRuleList_Events))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class FlowRuleList : IFlowRuleList, ICollection, IEnumerable
    {
        private ArrayList m_list;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FlowRuleList()
        {
            this.m_list = new ArrayList();
        }

        /// <summary>
        /// 索引器
        /// </summary>
        public FlowRuleStru this[int index]
        {
            get
            {
                // For Count 3 the valid indexes are 0 to 2, and the message is formatted with 0
                // and 2; on an empty list every index throws, with 0 and -1 in the message.
                if (index < 0 || index >= this.Count)
                    throw new ArgumentOutOfRangeException("index", string.Format(Resource.OutOfRange, 0, this.Count - 1));
                else
                    return (FlowRuleStru)this.m_list[index];
            }
        }

        /// <summary>
        /// 取得流程规则列表的总数量
        /// </summary>
        public int Count
        {
            get
            {
                return this.m_list.Count;
            }
        }

        /// <summary>
        /// 增加一个规则
        /// </summary>
        public void Add(FlowRuleStru stru)
        {
            this.m_list.Add((object)stru);
        }

        /// <summary>
        /// 在指定索引的地方插入一个规则
        /// </summary>
        public void AddAt(FlowRuleStru stru, int index)
        {
            // ArrayList.Insert accepts 0 to Count, so an index equal to Count appends; any other
            // value throws the ArrayList's own ArgumentOutOfRangeException.
            this.m_list.Insert(index, (object)stru);
        }

        /// <summary>
        /// 删除指定的索引的规则
        /// </summary>
        public void Remove(int index)
        {
            if (index < 0 || index >= this.Count)
                throw new ArgumentOutOfRangeException("index", string.Format(Resource.OutOfRange, 0, this.Count - 1));
            else
                this.m_list.RemoveAt(index);
        }

        /// <summary>
        /// 取得这个列表的枚举器
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Items come back as object, and adding or removing items while enumerating makes the
            // ArrayList enumerator throw.
            return this.m_list.GetEnumerator();
        }

        /// <summary>
        /// 取得一个值，该值指示是否同步对 System.Collections.ICollection 的访问（线程
        /// 安全）
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                // The inner list is a plain ArrayList, so this reports false; code sharing the
                // list across threads has to lock SyncRoot itself.
                return this.m_list.IsSynchronized;
            }
        }

        /// <summary>
        /// 将整个列表复制到兼容的一维数组，从目标数组的指定索引处开始
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            this.m_list.CopyTo(array, index);
        }

        /// <summary>
        /// 取得一个对象，该对象可用于同步 System.Collections.ICollection 的访问（线程
        /// 安全）
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return this.m_list.SyncRoot;
            }
        }
    }
}
