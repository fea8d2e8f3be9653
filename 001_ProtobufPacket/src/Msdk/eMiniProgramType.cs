/*
 * Mini program builds: release 0, test 1 and preview 2, implicitly.
 */
namespace Msdk
{
    public enum eMiniProgramType
    {
        ProgramType_Release,
        ProgramType_Test,
        ProgramType_Preview
    }
}
