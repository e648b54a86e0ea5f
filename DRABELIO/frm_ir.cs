using DRABELIO.Properties;

namespace DRABELIO
{
    /// <summary>
    /// Dialog that builds an if condition from IR-sensor inputs IN1 to IN8 and shows the same
    /// condition in its title. With IN1 Sensed and IN3 None joined by AND, Code becomes
    /// "if(ir(1, SENSED) == TRUE &amp;&amp; ir(3, NONE) == TRUE){ \r\n" and the title
    /// becomes "IR : [IN1]=[Sensed] &amp;&amp; [IN3]=[None]".
    /// </summary>
    public class frm_ir : frm_touch
    {
        public frm_ir(InputPinConfiguration[] InputsConfig)
            : base(InputsConfig, InputDevices.IR, "IR", "ir", "Sensed", "SENSED", "None", "NONE",
                  "help\\IRHelp.pdf", Resources.IR, Resources.M5IRmini)
        {
        }

        public frm_ir(InputPinConfiguration[] InputsConfig, clIR currentIR)
            : this(InputsConfig)
        {
            Restore(currentIR);
        }
    }
}
