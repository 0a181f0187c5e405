/*
 * Stores one CNC command with its code, its dimension from the start or end, its length and its
 * tolerance, for display and binding. Values are set either through the five-argument constructor,
 * which raises no change notifications, or through the property setters, each of which raises
 * PropertyChanged under its own property name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ZaldaRel.NGlobalConstants.CncGlobals;
using static ZaldaRel.NGlobalConstants.CncGlobals.CncCommands;

namespace ZaldaRel.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand    command;
        /// <summary>
        /// With the parameterless constructor, the three numbers stay 0.0, the code stays empty and
        /// the command keeps its default value.
        /// </summary>
        private double        commandLength            =  0.0;
        private double        dimensionFromStartEnd    =  0.0;
        private double        commandTolerance         =  0.0;
        private string        commandCode              =  "";

        //Constructors

        /// <summary>
        /// I MUST LEAVE THIS THIS HERE, SO THE CLASS CNCCOMMANDINLIST CAN HAVE A VALID "DataTemplate" ASSOSIATED WITH THE CLASS
        /// </summary>
        public CncCommandInfo()
        {

        }

        /// <summary>
        /// The arguments run code, dimension, length, tolerance, which is not the order the fields
        /// are declared in.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        ///GETTERS AND SETTERS
        
        public CncCommand Command
        {
            get => command;
            // The event is raised on every assignment, even when the value is unchanged.
            set { command = value; OnPropertyChanged(); }
        }

        public string CommandCode
        {
            get => commandCode;
            set { commandCode = value; OnPropertyChanged(); }
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set { dimensionFromStartEnd = value; OnPropertyChanged(); }
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set { commandTolerance = value; OnPropertyChanged(); }
        }

        public double CommandLength
        {
            get => commandLength;
            set { commandLength = value; OnPropertyChanged(); }
        }
        
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so the CommandLength setter
        /// reports "CommandLength".
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // When there are no subscribers, nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
