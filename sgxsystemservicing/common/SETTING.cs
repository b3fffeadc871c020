/*
 * Language choices stored in TextResource.Setting.
 */
namespace sgxsystemservicing.common
{
    public enum SETTING
    {
        JPN,
        EXP,
        CHN,
        UNKNOWN,
    };
}
