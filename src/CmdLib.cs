/*
 * Driver type and channel index codes. The NFC reads and writes set mult_drv_type to
 * driver_type_uC_brightness (2) for the TYK multi-channel drivers, and the CPR30 write sequence
 * passes both codes to FormHome, with the channels numbered 1 to 4.
 */
namespace lormeZa_Driver.Uti.CmdLib
{
    public enum driver_type : byte
    {
        driver_type_uC_brightness = 2
    }

    public enum drv_func_index : byte
    {
        drv_func_index_driver1 = 1,
        drv_func_index_driver2,
        drv_func_index_driver3,
        drv_func_index_driver4
    }
}
