/*
 * Extension helpers that treat null or whitespace-only text as empty, for strings, text boxes,
 * grid cells and whole grid rows. They also read grid cell values as a string, decimal or Guid,
 * returning a default instead of throwing. Row emptiness is built on cell emptiness, which is
 * built on string emptiness.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WidsWinFormsExample {
    public static class Extensions {

        public static bool IsEmpty(this string str) {
            if (str == null) return true;
            if (str.Trim() == string.Empty) return true;
            return false;
        }

        public static bool IsEmpty(this DataGridViewCell cell) {
            return cell.Value == null || cell.Value.ToString().IsEmpty();
        }

        public static bool IsEmpty(this DataGridViewRow row) {
            var isEmpty = true;
            foreach (var cell in row.Cells.Cast<DataGridViewCell>()) {
                // A row counts as empty only if every cell is empty, and a row with no cells
                // counts as empty.
                isEmpty = isEmpty && cell.IsEmpty();
            }

            return isEmpty;
        }

        public static bool IsEmpty(this TextBox textBox) {
            return textBox.Text.IsEmpty();
        }

        public static string GetValueAsString(this DataGridViewCell cell) {
            return cell.Value == null ? string.Empty : cell.Value.ToString();
        }

        public static decimal GetValueAsDecimal(this DataGridViewCell cell) {
            if (cell.Value == null) return 0;
            decimal value;
            // Text that does not parse, such as "abc", gives 0, so callers cannot tell it from a
            // real zero.
            if (!decimal.TryParse(cell.Value.ToString(), out value))
                value = 0;
            return value;
        }

        public static Guid GetValueAsGuid(this DataGridViewCell cell) {
            if (cell.Value == null) return Guid.Empty;
            Guid value;
            // Text that is not a Guid gives Guid.Empty, the same result as a null value.
            if(!Guid.TryParse(cell.Value.ToString(), out value))
                value = Guid.Empty;

            return value;
        }
    }
}
