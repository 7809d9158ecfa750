/*
 * Defines the two payloads a navigation node can carry: ViewPayload names a view type and its
 * view-model type, and CommandPayload names an ENavigationCommand. Each class fixes its
 * PayloadType, View or Command, and Navigation checks that type before casting a payload to
 * ViewPayload.
 */
using System;
using ChatAppMain.Enumerations;
using ChatAppMain.Interfaces;

namespace ChatAppMain.NavigationModel
{
    public class ViewPayload : ICommandPayload
    {
        private Type _viewType;
        private Type _viewModelType;
        private String _label;
        private ENavigationItem _navigationItem;
        /// <summary>
        /// Both numeric arguments stay 0 unless a constructor that takes them is used.
        /// </summary>
        private uint _arg1 = 0;
        private uint _arg2 = 0;
        /// <summary>
        /// Always View for this class, which is what AddSidebarNavSection tests before its
        /// ViewPayload cast.
        /// </summary>
        private EPayloadType _payloadType = EPayloadType.View;

        public ViewPayload(Type viewType, Type viewModelType, ENavigationItem navigationItem)
        {
            _viewType = viewType;
            _viewModelType = viewModelType;
            _navigationItem = navigationItem;
        }

        /// <summary>
        /// The constructors chain upward, each adding one field, and the label overloads set the
        /// label after the chained call. Without a label, Label is null and AddSidebarNavSection
        /// falls back to the enum description.
        /// </summary>
        public ViewPayload(Type viewType, Type viewModelType, ENavigationItem navigationItem, uint arg1)
            : this(viewType, viewModelType, navigationItem)
        {
            _arg1 = arg1;
        }

        public ViewPayload(string label, Type viewType, Type viewModelType, ENavigationItem navigationItem, uint arg1)
            : this(viewType, viewModelType, navigationItem, arg1)
        {
            _label = label;
        }

        public ViewPayload(Type viewType, Type viewModelType, ENavigationItem navigationItem, uint arg1, uint arg2)
            : this(viewType, viewModelType, navigationItem, arg1)
        {
            _arg2 = arg2;
        }

        public ViewPayload(string label, Type viewType, Type viewModelType, ENavigationItem navigationItem, uint arg1, uint arg2)
            : this(viewType, viewModelType, navigationItem, arg1, arg2)
        {
            _label = label;
        }

        public Type ViewType
        {
            get { return _viewType; }
        }

        public Type ViewModelType
        {
            get { return _viewModelType; }
        }

        public uint Arag1
        {
            get { return _arg1; }
        }

        public uint Arg2
        {
            get { return _arg2; }
        }

        public string Label
        {
            get { return this._label; }
        }

        public EPayloadType PayloadType
        {
            get { return _payloadType; }
        }

        public ENavigationItem NavigationItem
        {
            get { return _navigationItem; }
        }
    }

    public class CommandPayload : ICommandPayload
    {
        /// <summary>
        /// Read by Navigation.GetNavDataByNavCommand to find the node for a command.
        /// </summary>
        ENavigationCommand _navCommand;
        EPayloadType _payloadType = EPayloadType.Command;
        /// <summary>
        /// Stays empty rather than null when the single-argument constructor is used.
        /// </summary>
        string _commandString = String.Empty;

        public CommandPayload(ENavigationCommand navCommand)
        {
            _navCommand = navCommand;
        }
        
        public CommandPayload(ENavigationCommand navCommand, string commandString) 
            : this (navCommand)
        {
            _commandString = commandString;
        }

        public ENavigationCommand NavCommand
        {
            get { return _navCommand; }
        }

        public EPayloadType PayloadType
        {
            get { return _payloadType; }
        }

        public string CommandString
        {
            get { return this._commandString; }
        }
    }
}
