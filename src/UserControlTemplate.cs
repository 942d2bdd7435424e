/*
 * The shared base for these controls. Depending on bDarkStyle, it loads either a dark or a light
 * style dictionary and merges it into this control's own Resources. In the dark case it also
 * applies a DevExpress theme.
 */
using EMParameter;
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;


namespace WpfControls
{
    public class UserControlTemplate : UserControl
    {
        public UserControlTemplate()
        {
            Uri resourceLocater;
            //获取资源文件
            if (AuxiliaryConfig.auxiliaryParaConfig.auxiliaryParameter.bDarkStyle)
            {
                resourceLocater = new Uri("/WpfControls;component/CustomizeStylesDark.xaml", System.UriKind.Relative);
                // Only the dark branch sets a theme, so in the light branch the element keeps
                // whatever theme it would otherwise get.
                ThemeManager.SetTheme(this, Theme.Office2019Black);
            }
            else
            {
                resourceLocater = new Uri("/WpfControls;component/CustomizeStyles.xaml", System.UriKind.Relative);
            }

            // The relative pack URI points into the WpfControls assembly, and LoadComponent throws
            // if that resource is missing.
            ResourceDictionary resourceDic = (ResourceDictionary)Application.LoadComponent(resourceLocater);
            this.Resources.MergedDictionaries.Add(resourceDic);
        }
    }
}
