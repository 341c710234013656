namespace DravaLia.DrummaTicks
{
    public static class ApplicationConstants
    {
        /// <summary>
        /// The machine traits that an activation is bound to (SoftwareSerialNumbers.GetMyMachineID2):
        /// the machine name, the processor count and the operating system.
        /// </summary>
        public const int ActivationMatch = 7;
    }
}
