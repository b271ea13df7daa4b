using GarsaTia.TK;

namespace GarsaTia_TKTU
{
    /// <summary>
    /// One module as handed to the temperature viewer: its slot (0 is the controller) and model.
    /// </summary>
    public class ModuleInformation
    {
        public int SlotId;
        public GarsaTia_MainFrm.MachineType MachineType;
    }
}
