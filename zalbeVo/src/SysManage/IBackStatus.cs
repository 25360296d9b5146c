/*
 * Declares a contract whose implementers supply one parameterless Init method that returns
 * nothing.
 */
namespace zalbeVo.SysManage
{
    public interface IBackStatus
    {
        void Init();
    }
}
