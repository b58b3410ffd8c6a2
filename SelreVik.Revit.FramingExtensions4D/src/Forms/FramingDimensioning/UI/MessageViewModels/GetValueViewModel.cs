/*
 * Backs a dialog that asks for one text value. Value holds the edit, and each change raises
 * PropertyChanged, which the handler wired in the constructor turns into a can-execute refresh of
 * OkCommand. OK is enabled only when the text differs from the starting value, is not one of the
 * reserved values and passes the file-name check. Executing OK closes the view with true.
 */
using SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using System;
using System.Linq;

namespace SelreVik.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel : ViewModelBaseForDetails
    {
        #region Fields

        string _initialValue;
        string _value;

        /// <summary>
        /// Values the text may not take; null means no restriction.
        /// </summary>
        string[] _reservedValues;

        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        }

        #endregion

        #region Constructors

        public GetValueViewModel(): this("")
        {
        }
        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            // Value is set before the command and handler exist, so this first PropertyChanged has
            // no handler yet, which would otherwise call into a still-null OkCommand.
            this.Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }
        #endregion
        public string Value 
        {
            get 
            {
                return this._value;
            }
            set 
            {
                this._value = value;
                OnPropertyChanged("Value");
            }
        }
        #region Commands
        public SelreVik.Wpf.Extensions.Base.RelayCommand OkCommand { get; private set; }
        #endregion

        #region OkCommand Handling
        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        /// <summary>
        /// With initial value "A", typing "A" disables OK, and typing "B" enables it unless "B" is
        /// reserved or fails the file-name check.
        /// </summary>
        private bool CanExecuteOkCommand(object parameter)
        {
            if (_reservedValues != null && _reservedValues.Contains(_value))
            {
                return false;
            }
            return _initialValue != this.Value && SelreVik.Revit.Extentions.Utilities.FileNameUtils.IsFileNameValid(_value, false);
        }
        #endregion
        #region Initializations
        void InitializeCommands()
        {
            OkCommand = new Wpf.Extensions.Base.RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }
        private void InitializeHandlers()
        {
            this.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Value))
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }
        #endregion
    }
}
