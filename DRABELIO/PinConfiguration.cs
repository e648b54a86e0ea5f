using System;

namespace DRABELIO
{
    /// <summary>
    /// What one input pin is used for; a block keeps eight of these, one per pin, and null means
    /// the pin is free.
    /// </summary>
    [Serializable()]
    public class InputPinConfiguration
    {
        public bool Used;
        public InputDevices Type;
        public int PinNumber;
        public RadioContainerChoice Choice;
        public CustomInputControl.CustomInputEdge ciEdge;
        public int ciSignalLevel;
        public CustomInputControl.CustomInputType ciSignalType;
        public CustomInputControl.CustomInputState ciState;
    }

    /// <summary>
    /// What one output pin is used for, with the buzzer's and the servo's settings.
    /// </summary>
    [Serializable()]
    public class OutputPinConfiguration
    {
        public bool Used;
        public OutputDevices Type;
        public int PinNumber;
        public RadioContainerChoice Choice;
        public int Frequency;
        public int Duration;
        public int servoValue;
        public int servoSpeed;
        public int servoGain;
    }

    // The dialogs name the two radio options of a RadioContainer by their meaning.
    public static class Choice
    {
        // The LED dialog's second radio reads "OFF": it is the one that writes LOW.
        public const RadioContainerChoice ON = RadioContainerChoice.SecondChoice;
    }

    public static class OutputPinChoice
    {
        public const RadioContainerChoice HIGH = RadioContainerChoice.FirstChoice;
        public const RadioContainerChoice LOW = RadioContainerChoice.SecondChoice;
    }

    public static class ChoiceSensors
    {
        public const RadioContainerChoice SENSED = RadioContainerChoice.FirstChoice;
        public const RadioContainerChoice NONE = RadioContainerChoice.SecondChoice;
    }

    public static class RadioChoice
    {
        public const RadioContainerChoice FIRST_CHOICE = RadioContainerChoice.FirstChoice;
        public const RadioContainerChoice SECOND_CHOICE = RadioContainerChoice.SecondChoice;
    }
}
