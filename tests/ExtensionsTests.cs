/*
 * Tests extension methods that treat strings, text boxes and grid rows as blank when they are null
 * or whitespace, and that read grid cell values as a string, decimal or Guid with fallbacks. Each
 * helper call builds a throwaway grid, so every row and cell it returns belongs to a real grid.
 */
using System;
using System.Windows.Forms;
using WidsWinFormsExample;
using Xunit;

public class ExtensionsTests {
    static DataGridViewRow Row(params object[] values) {
        // The column count matches the value count so that Add puts each value in its own cell.
        // Add returns the new row's index.
        var grid = new DataGridView { ColumnCount = values.Length };
        return grid.Rows[grid.Rows.Add(values)];
    }

    static DataGridViewCell Cell(object value) {
        return Row(value).Cells[0];
    }

    [Fact]
    public void TextIsBlankWhenNullOrWhitespace() {
        Assert.True(((string)null).IsEmpty());
        var box = new TextBox { Text = " \t" };
        Assert.True(box.IsEmpty());
        box.Text = "a";
        Assert.False(box.IsEmpty());
    }

    [Fact]
    public void RowIsBlankOnlyWhenEveryCellIs() {
        Assert.True(Row(null, " ").IsEmpty());
        Assert.False(Row("a", null).IsEmpty());
        // A detached row with no cells is expected to count as blank.
        Assert.True(new DataGridViewRow().IsEmpty());
    }

    [Fact]
    public void CellReadsAsString() {
        Assert.Equal("", Cell(null).GetValueAsString());
        Assert.Equal("5", Cell(5).GetValueAsString());
    }

    [Fact]
    public void CellReadsAsDecimalOrZero() {
        Assert.Equal(0m, Cell(null).GetValueAsDecimal());
        // Text that is not a number is expected to read as zero rather than throw.
        Assert.Equal(0m, Cell("x").GetValueAsDecimal());
        Assert.Equal(2.5m, Cell(2.5m).GetValueAsDecimal());
    }

    [Fact]
    public void CellReadsAsGuidOrEmpty() {
        var id = Guid.NewGuid();
        Assert.Equal(Guid.Empty, Cell(null).GetValueAsGuid());
        // Text that is not a Guid is expected to fall back to Guid.Empty.
        Assert.Equal(Guid.Empty, Cell("x").GetValueAsGuid());
        Assert.Equal(id, Cell(id).GetValueAsGuid());
    }
}
