using System.Windows.Controls;
using GridCtrlDev;

namespace WpfControls
{
    /// <summary>
    /// A row of the batch production list: the board's name.
    /// </summary>
    public class BatchProductionItem : ListBoxItem
    {
        private NestPartBoard nestPartBoard;

        public NestPartBoard NestPartBoard
        {
            get { return nestPartBoard; }
            set
            {
                nestPartBoard = value;
                Content = value?.Name;
            }
        }
    }
}
