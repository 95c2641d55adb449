/*
 * Panel that shows one bound editor per item of a BindingList and keeps the editors in step with
 * the list. SetDataSource renders the current items and subscribes to ListChanged: a reset
 * rebuilds everything, an addition renders the new item, and a deletion drops editors whose item
 * is gone. ControlByItem maps each item to its editor, so no item is rendered twice and each
 * editor can be removed later.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

namespace obvaRel.Controls
{
    public class FlowLayoutPanelEx : FlowLayoutPanel
    {
        /// <summary>
        /// Keyed by item equality, so two equal items share one editor.
        /// </summary>
        readonly Dictionary<object, Control> ControlByItem = new Dictionary<object, Control>();
        IList _dataSource;
        public void SetDataSource<T, TCtx>(BindingList<T> list, TCtx ctx) where TCtx : AbstractCtx
        {
            _dataSource = list;                                                         
            list.ListChanged += new ListChangedEventHandler((o, e) =>
            {
                // A reset clears the editors and renders the current items back.
                if (e.ListChangedType == ListChangedType.Reset)
                {
                    ClearItems();
                    RenderItems(ctx);
                }

                // Only reset, add and delete are handled; changed or moved items keep their
                // existing editor.
                if (e.ListChangedType == ListChangedType.ItemAdded)
                    RenderItem(_dataSource[e.NewIndex], ctx);

                // A deleted item is no longer in the list, so editors whose item is gone
                // are removed.
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    foreach (var item in new List<object>(ControlByItem.Keys))
                        if (!_dataSource.Contains(item))
                            RemoveItem(item);
                }
            });
            RenderItems(ctx);
        }
        void ClearItems()
        {
            ControlByItem.Clear();
            Controls.Clear();
        }
        public void RenderItems<TCtx>(TCtx ctx)  where TCtx: AbstractCtx
        {
            foreach (var o in _dataSource)
            {
                RenderItem(o, ctx);
            }
        }
        private void RenderItem<TCtx>(object item, TCtx ctx) where TCtx : AbstractCtx
        {
            if (!ControlByItem.ContainsKey(item))
            {
                // Items must implement IValidatable. Each editor is built by UserControlUtil with
                // the panel's context and gets a flow break, so it takes its own row.
                var uc = UserControlUtil.GetBoundUserControl((obvaRel.Xsd.IValidatable)item, ctx);
                Controls.Add(uc);
                SetFlowBreak(uc, true);
                ControlByItem.Add(item, uc);
            }
        }

        private void RemoveItem(object item)
        {
            Controls.Remove(ControlByItem[item]);
            ControlByItem.Remove(item);
        }
    }
}
