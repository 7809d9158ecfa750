/*
 * Defines the shared routed UI commands Exit, New, Open, Save and SaveAs, each with a display text
 * taken from the resources, a fixed command name from the constants below, and a default keyboard
 * gesture. Being static readonly, each command is created once and is the same instance wherever
 * the program refers to it.
 */
using System;
using System.Windows.Input;

namespace Common
{
    public static class CustomCommands
    {
        public const String COMMAND_NAME_EXIT = "Exit";
        public const String COMMAND_NAME_NEW = "New";
        public const String COMMAND_NAME_OPEN = "Open";
        public const String COMMAND_NAME_SAVE = "Save";
        public const String COMMAND_NAME_SAVEAS = "SaveAs";

        public static readonly RoutedUICommand Exit = new RoutedUICommand(Properties.Resources.CustomCommand_Exit, COMMAND_NAME_EXIT, typeof(CustomCommands), new InputGestureCollection() { new KeyGesture(Key.F4, ModifierKeys.Alt) });
        public static readonly RoutedUICommand New = new RoutedUICommand(Properties.Resources.CustomCommand_New, COMMAND_NAME_NEW, typeof(CustomCommands), new InputGestureCollection() { new KeyGesture(Key.N, ModifierKeys.Control) });
        public static readonly RoutedUICommand Open = new RoutedUICommand(Properties.Resources.CustomCommand_Open, COMMAND_NAME_OPEN, typeof(CustomCommands), new InputGestureCollection() { new KeyGesture(Key.O, ModifierKeys.Control) });
        public static readonly RoutedUICommand Save = new RoutedUICommand(Properties.Resources.CustomCommand_Save, COMMAND_NAME_SAVE, typeof(CustomCommands), new InputGestureCollection() { new KeyGesture(Key.S, ModifierKeys.Control) });

        /// <summary>
        /// SaveAs uses the same S key as Save and is told apart only by the added Shift modifier.
        /// </summary>
        public static readonly RoutedUICommand SaveAs = new RoutedUICommand(Properties.Resources.CustomCommand_SaveAs, COMMAND_NAME_SAVEAS, typeof(CustomCommands), new InputGestureCollection() { new KeyGesture(Key.S, ModifierKeys.Control | ModifierKeys.Shift) });
    }
}
