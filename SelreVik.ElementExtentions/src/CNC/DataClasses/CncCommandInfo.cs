/*
 * Holds one command entry's values as properties that notify listeners when changed: a command,
 * its code text, a dimension from start or end, a length and a tolerance. Each setter stores its
 * value and then raises PropertyChanged with that property's name.
 */
using System.ComponentModel;

namespace SelreVik.ElementExtentions.StorageClasses.CNC.DataClasses {
    public class CncCommandInfo : INotifyPropertyChanged {
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so CommandCode is not null after the parameterless
        /// constructor unless null is assigned later.
        /// </summary>
        private string commandCode="";
        private double dimensionFromStartEnd;
        private double commandLength;
        private double commandTolerance;

        public CncCommandInfo() {}
        /// <summary>
        /// Writes the fields directly rather than through the properties, so building an instance
        /// raises no PropertyChanged events.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd,
            double commandLength, double commandTolerance) {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command {
            get => command;
            // There is no equality check, so listeners are notified on every assignment, even when
            // the value is unchanged.
            set {
                command = value;
                OnPropertyChanged(nameof(Command));
            }
        }

        public string CommandCode {
            get => commandCode;
            set {
                commandCode = value;
                OnPropertyChanged(nameof(CommandCode));
            }
        }

        public double DimensionFromStartEnd {
            get => dimensionFromStartEnd;
            set {
                dimensionFromStartEnd = value;
                OnPropertyChanged(nameof(DimensionFromStartEnd));
            }
        }

        public double CommandTolerance {
            get => commandTolerance;
            set {
                commandTolerance = value;
                OnPropertyChanged(nameof(CommandTolerance));
            }
        }

        public double CommandLength {
            get => commandLength;
            set {
                commandLength = value;
                OnPropertyChanged(nameof(CommandLength));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name) {
            // With no subscribers the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
