using DRABELIO.Properties;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that builds an if condition from mic-sensor inputs IN1 to IN8 and shows the same
    /// condition in its title. With IN1 Sensed and IN3 None joined by AND, Code becomes
    /// "if(mic(1, SENSED) == TRUE &amp;&amp; mic(3, NONE) == TRUE){ \r\n" and the title
    /// becomes "Mic : [IN1]=[Sensed] &amp;&amp; [IN3]=[None]".
    /// </summary>
    public class frm_mic : frm_touch
    {
        public frm_mic(InputPinConfiguration[] InputsConfig)
            : base(InputsConfig, InputDevices.MIC, "Mic", "mic", "Sensed", "SENSED", "None", "NONE",
                  "help\\MicHelp.pdf", Resources.Mic, Resources.M5MIC)
        {
        }

        public frm_mic(InputPinConfiguration[] InputsConfig, clMic currentMic)
            : this(InputsConfig)
        {
            Restore(currentMic);
        }
    }
}
