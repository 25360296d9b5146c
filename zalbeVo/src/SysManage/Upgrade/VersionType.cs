/*
 * Four version states pinned to explicit values 0 through 3, so reordering members keeps their
 * numbers unchanged.
 */
namespace zalbeVo.SysManage.Upgrade
{
    public enum VersionType
    {
        VersionExist =     0,
        VersionLatest =    1,
        VersionNotExist =  2,
        VersionError =     3
    }
}
