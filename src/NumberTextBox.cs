using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WpfControls
{
    /// <summary>
    /// A TextBox that takes only numeric input: an optional sign, digits and one decimal point.
    /// </summary>
    public class NumberTextBox : TextBox
    {
        private static readonly Regex Number = new Regex(@"^-?\d*\.?\d*$");

        public NumberTextBox()
        {
            DataObject.AddPastingHandler(this, OnPaste);
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !Accepts(e.Text);
            base.OnPreviewTextInput(e);
        }

        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            if (!Accepts(e.DataObject.GetData(DataFormats.Text) as string))
            {
                e.CancelCommand();
            }
        }

        /// <summary>
        /// Whether the text would still be a number with input in place of the selection.
        /// </summary>
        private bool Accepts(string input)
        {
            string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, input ?? "");
            return Number.IsMatch(text);
        }
    }
}
