/*
 * Converts ControlsCommon.EActiveState to bool and back for WPF bindings. The round trip loses
 * information: Indeterminate becomes false, and false comes back as Off.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace PrivaRix
{
    public class ActiveStateBoolConverter : IValueConverter
    {
        #region IValueConverter Members
        //ActiveState (Off, On, Indeterminate) => False, True, False
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Anything other than an EActiveState, including null, returns null rather than a
            // bool.
            if (!(value is ControlsCommon.EActiveState))
                return null;
            else
            {
                ControlsCommon.EActiveState state = (ControlsCommon.EActiveState)value;
                if (state == ControlsCommon.EActiveState.On)
                    return true;
                else
                    return false;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // Non-bool input, including null, returns null. Only On or Off is ever produced, never
            // Indeterminate.
            if(!(value is bool))
                return null;
            else
            {
                bool state = (bool)value;
                if (state)
                    return ControlsCommon.EActiveState.On;
                else
                    return ControlsCommon.EActiveState.Off;
            }
        }
        #endregion
    }
}
