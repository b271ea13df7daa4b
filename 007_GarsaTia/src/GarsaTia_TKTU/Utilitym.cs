namespace GarsaTia_TKTU
{
    public static class Utilitym
    {
        /// <summary>
        /// Position of a firmware sensor code in the CH1 sensor list, as TKParaSetFrm maps it:
        /// codes 0 to 27 sit one place down (code 4 at position 5), any other code at position 0.
        /// </summary>
        public static int FwValueToTransSensorTypeSelectIndex(int fwValue)
        {
            return fwValue >= 0 && fwValue <= 27 ? fwValue + 1 : 0;
        }
    }
}
