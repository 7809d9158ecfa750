using System;
using System.Windows;

namespace PrivaRix
{
    /// <summary>
    /// Defines interface for Propertydisplay classes.
    /// </summary>
    public interface IPropertyControl
    {
        #region Properties

        /// <summary>
        /// Sets or retrieves status of Communication between host and controls. 
        /// </summary>
        Boolean HasComm { get; set; }

        /// <summary>
        /// Sets or retrieves detail level of control to show. 
        /// </summary>
        PropertyControlsCommon.EDetailLevel DetailLevel { get; set; }

        /// <summary>
        /// Sets or retrieves Indeterminate property of data displayed. 
        /// </summary>
        Boolean Indeterminate { get; set; }

        #endregion
    }

    /// <summary>
    /// Defines interface for Propertydisplay classes.
    /// </summary>
    public interface IPropertyGroup
    {
    }

    /// <summary>
    /// Holds enumerations shared by the property controls. An instance carries no state.
    /// </summary>
    public class PropertyControlsCommon
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the PropertyControlsCommon class.
        /// </summary>
        public PropertyControlsCommon()
        {
         }

        #endregion

        #region Enumerations

        /// <summary>
        /// Both StatusButton and CoarseGain register High as their default DetailLevel. The numeric
        /// values rise with the amount of detail.
        /// </summary>
        public enum EDetailLevel : int
        {
            Low = 0,
            Medium = 1,
            High = 2,
        }

        #endregion
    }

}
