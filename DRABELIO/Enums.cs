/*
 * Declares enumerations for device kinds, program control steps, motor direction, loop and logic
 * choices, and remote-control keys.
 */
namespace DRABELIO
{
	public enum ControlDevices
	{
		NONE,
		PROGRAMSTART,
		PROGRAMEND,
		FUNCTIONEND,
		STOP,
		LOOP,
		DELAY,
		GOTO
	}

	/// <summary>
	/// Repeats the input, output and control names in one sequence, so shared names get different
	/// numbers: LED is 12 here but 1 in OutputDevices, so a plain cast between them mismatches.
	/// </summary>
	public enum Devices
	{
		NONE,
		REMOCON,
		CDS,
		TOUCH,
		CUSTOMINPUT,
		MIC,
		IR,
		REPEAT,
		VIBRATOR,
		MAGNETIC,
		FLAME,
		TILT,
		LED,
		CUSTOMOUTPUT,
		SERBO,
		BUZZER,
		MOTOR,
		LCD,
		DEBUG,
		PROGRAMSTART,
		PROGRAMEND,
		FUNCTIONEND,
		STOP,
		LOOP,
		DELAY,
		GOTO
	}

	public enum Direction
	{
		Forward = 1,
		Stop = 0,
		Backward = -1
	}

	public enum INPUTOUTPUT
	{
		CONTROL,
		INPUT,
		OUTPUT
	}

	public enum InputDevices
	{
		NONE,
		REMOCON,
		CDS,
		TOUCH,
		CUSTOMINPUT,
		MIC,
		IR,
		REPEAT,
		VIBRATOR,
		MAGNETIC,
		FLAME,
		TILT
	}

	public enum LogicalOperator
	{
		AND_AND,
		OR_OR
	}

	public enum LoopType
	{
		NONE,
		FOREVER,
		FOR
	}

	public enum OutputDevices
	{
		NONE,
		LED,
		CUSTOMOUTPUT,
		SERBO,
		BUZZER,
		MOTOR,
		LCD,
		DEBUG
	}

	public enum RadioComboIContainerState
	{
		None,
		Sense
	}

	public enum RadioContainerChoice : byte
	{
		FirstChoice,
		SecondChoice
	}

	/// <summary>
	/// Each key is a separate bit, so keys can be OR-ed; UP_KEY with LEFT_KEY gives 6.
	/// </summary>
	public enum RemoteControlKey : uint
	{
		NONE = 0u,
		DOWN_KEY = 1u,
		UP_KEY = 2u,
		LEFT_KEY = 4u,
		RIGHT_KEY = 8u,
		F1_KEY = 16u,
		F2_KEY = 32u,
		F3_KEY = 64u,
		F4_KEY = 128u,
		F5_KEY = 256u,
		F6_KEY = 512u,
		OFF_KEY = 1024u
	}
}
