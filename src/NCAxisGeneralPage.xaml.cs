/*
 * Lays out one NCAxisGeneralControl per enabled axis on a panel. AddSubForm maps each true flag to
 * a control for the axis index at that position.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace WpfControls
{
    /// <summary>
    /// NCAxisGeneralPage.xaml 的交互逻辑
    /// </summary>
    public partial class NCAxisGeneralPage : UserControlTemplate
    {
        public NCAxisGeneralPage()
        {
            InitializeComponent();
            System.Windows.Documents.TextElement.SetFontFamily(this, new System.Windows.Media.FontFamily(EMTranslation.LM.Inst.GetFontFromLanguage()));
        }

        /// <summary>
        /// For flags {true, false, true} it adds controls for axes 0 and 2. Each call appends to
        /// the panel without removing controls already there.
        /// </summary>
        public void AddSubForm(bool[] index)
        {
            for (int i = 0; i < index.Count(); i++)
            {
                if (index[i])
                {
                    var uc = new NCAxisGeneralControl(i);
                    this.NCAxisGeneralPagePanel.Children.Add(uc);
                }
            }
        }
    }
}
