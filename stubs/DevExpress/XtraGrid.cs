// Stand-in for the DevExpress grid (no registry serves it): a one-column list of the items of its
// data source, with a find box above the rows that narrows them to the items containing its text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Row handles are indices into the enumeration of DataSource, kept in each ListViewItem's Tag,
    /// so a handle stays the same while the find box hides other rows. A row the find box hides has
    /// no item, so setting FocusedRowHandle, SelectRow and MakeRowVisible do nothing for it. Unlike
    /// a DevExpress view, this one never sorts or groups its rows.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly List<object> rows = new List<object>();
        private readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 26, Visible = false };
        private readonly TextBox findBox = new TextBox { Dock = DockStyle.Fill };
        private object dataSource;

        public GridControl()
        {
            ViewCollection = new List<BaseView>();
            List = new ListView
            {
                Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false,
                HideSelection = false, HeaderStyle = ColumnHeaderStyle.Nonclickable
            };
            List.Columns.Add("");
            List.Resize += delegate { List.Columns[0].Width = List.ClientSize.Width; };
            findBox.TextChanged += delegate { RefreshDataSource(); };
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(new Label { Text = "Suchen:", Dock = DockStyle.Left, Width = 56, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            Controls.Add(List);
            Controls.Add(findPanel);
        }

        internal ListView List { get; private set; }
        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; private set; }

        /// <summary>The rows: one for each item of the enumerable, shown by its ToString().</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            GridView view = MainView as GridView;
            findPanel.Visible = view != null && view.OptionsFind.AlwaysVisible;
        }

        public void BeginUpdate()
        {
            List.BeginUpdate();
        }

        public void EndUpdate()
        {
            List.EndUpdate();
        }

        /// <summary>Reads the data source again and keeps the focused item where it is still shown, else focuses the first row.</summary>
        public void RefreshDataSource()
        {
            object focused = GetRow(FocusedIndex);
            rows.Clear();
            List.Items.Clear();
            IEnumerable items = dataSource as IEnumerable;
            if (items != null)
            {
                foreach (object item in items) rows.Add(item);
            }
            for (int i = 0; i < rows.Count; i++)
            {
                string text = Convert.ToString(rows[i]);
                if (text.IndexOf(findBox.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    List.Items.Add(new ListViewItem(text) { Tag = i });
            }
            int index = rows.IndexOf(focused);
            FocusedIndex = Find(index) != null ? index : List.Items.Count > 0 ? (int)List.Items[0].Tag : -1;
        }

        /// <summary>The focused row as an index into the data source; -1 when no row is focused.</summary>
        internal int FocusedIndex
        {
            get { return List.SelectedItems.Count > 0 ? (int)List.SelectedItems[0].Tag : -1; }
            set
            {
                ListViewItem item = Find(value);
                if (item == null) return;
                item.Selected = true;
                item.Focused = true;
            }
        }

        internal object GetRow(int index)
        {
            return index >= 0 && index < rows.Count ? rows[index] : null;
        }

        internal ListViewItem Find(int index)
        {
            foreach (ListViewItem item in List.Items)
            {
                if ((int)item.Tag == index) return item;
            }
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly ColumnHeader header;

        internal GridColumn(ColumnHeader header)
        {
            this.header = header;
        }

        public string Caption
        {
            get { return header.Text; }
            set { header.Text = value; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                OnGridControlChanged();
            }
        }

        protected virtual void OnGridControlChanged() { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new List<GridColumn>();
            OptionsBehavior = new BehaviorOptions();
            OptionsFind = new FindOptions();
            OptionsView = new ViewOptions();
        }

        public List<GridColumn> Columns { get; private set; }
        public BehaviorOptions OptionsBehavior { get; private set; }
        public FindOptions OptionsFind { get; private set; }
        public ViewOptions OptionsView { get; private set; }

        /// <summary>The focused row's index in the data source; -1 when no row is focused.</summary>
        public int FocusedRowHandle
        {
            // With no focused row this gives -1, where DevExpress gives
            // GridControl.InvalidRowHandle.
            get { return GridControl.FocusedIndex; }
            set { GridControl.FocusedIndex = value; }
        }

        /// <summary>The focused item of the data source; null when no row is focused.</summary>
        public object GetFocusedRow()
        {
            return GridControl.GetRow(GridControl.FocusedIndex);
        }

        public void SelectRow(int rowHandle)
        {
            ListViewItem item = GridControl.Find(rowHandle);
            if (item != null) item.Selected = true;
        }

        public void MakeRowVisible(int rowHandle)
        {
            ListViewItem item = GridControl.Find(rowHandle);
            if (item != null) item.EnsureVisible();
        }

        protected override void OnGridControlChanged()
        {
            Columns.Clear();
            if (GridControl != null) Columns.Add(new GridColumn(GridControl.List.Columns[0]));
        }
    }

    public class BehaviorOptions
    {
        /// <summary>
        /// Ignored here and false by default, so the list is never editable, while a DevExpress
        /// GridView defaults to true.
        /// </summary>
        public bool Editable { get; set; }
    }

    public class FindOptions
    {
        public bool AlwaysVisible { get; set; }
    }

    public class ViewOptions
    {
        /// <summary>
        /// Ignored, as no group panel exists here; DevExpress shows one by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
    }
}
