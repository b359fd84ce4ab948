// Stands in for SfDataGrid of the Syncfusion.Maui.DataGrid package: a plain view holding its
// columns and items; its rows are the items of ItemsSource, each cell the item's property that
// the column's MappingName names (GetCellText), as the real grid shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.DataGrid
{
    public enum ColumnWidthMode
    {
        None,
        Auto,
        Fill,
        FitByCell,
        FitByHeader,
        LastColumnFill
    }

    public enum AutoGenerateColumnsMode
    {
        None,
        Reset,
        ResetAll,
        RetainOld
    }

    public enum GridLinesVisibility
    {
        None,
        Both,
        Horizontal,
        Vertical
    }

    public class DataGridStyle
    {
        public FontAttributes HeaderRowFontAttributes { get; set; }
    }

    public abstract class DataGridColumn
    {
        public string HeaderText { get; set; }

        public string MappingName { get; set; }

        public TextAlignment CellTextAlignment { get; set; } = TextAlignment.Start;

        public bool Visible { get; set; } = true;
    }

    public class DataGridTextColumn : DataGridColumn
    {
    }

    public class SfDataGrid : View
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(object), typeof(SfDataGrid), null);

        public object ItemsSource
        {
            get => GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ObservableCollection<DataGridColumn> Columns { get; } = new ObservableCollection<DataGridColumn>();

        public ColumnWidthMode ColumnWidthMode { get; set; }

        public AutoGenerateColumnsMode AutoGenerateColumnsMode { get; set; } = AutoGenerateColumnsMode.Reset;

        public GridLinesVisibility GridLinesVisibility { get; set; } = GridLinesVisibility.Horizontal;

        public GridLinesVisibility HeaderGridLinesVisibility { get; set; } = GridLinesVisibility.Horizontal;

        public DataGridStyle DefaultStyle { get; set; }

        /// <summary>The columns shown: the visible ones given, or with AutoGenerateColumnsMode other than
        /// None and none given, one per public property of the items.</summary>
        public IReadOnlyList<DataGridColumn> VisibleColumns
        {
            get
            {
                if (Columns.Count > 0 || AutoGenerateColumnsMode == AutoGenerateColumnsMode.None)
                    return Columns.Where(c => c.Visible).ToList();
                var first = Rows.FirstOrDefault();
                return first == null
                    ? new List<DataGridColumn>()
                    : first.GetType().GetProperties().Select(p => (DataGridColumn)new DataGridTextColumn { HeaderText = p.Name, MappingName = p.Name }).ToList();
            }
        }

        /// <summary>The items shown, one row each.</summary>
        public IEnumerable<object> Rows => (ItemsSource as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>();

        /// <summary>The text of a cell: the row item's property named by the column's MappingName.</summary>
        public string GetCellText(object row, DataGridColumn column)
        {
            if (row == null || column == null || string.IsNullOrEmpty(column.MappingName))
                return string.Empty;
            object value = row;
            foreach (var name in column.MappingName.Split('.'))
                value = value?.GetType().GetProperty(name)?.GetValue(value);
            return value?.ToString() ?? string.Empty;
        }
    }
}
