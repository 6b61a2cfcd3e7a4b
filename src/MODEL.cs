namespace DumpListEditor {
    public enum MODEL {
        PC_8001, PC_8001mkII, PC_8001mkIISR, PC_8801, PC_8801mkIISR, PC_6001, PC_6601SR, MZ_80K, MSX
    }
}
