// Stand-in for the host's form runtime (FormRun and friends), as far as the package's code calls it.
// Not the host itself.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xFormRun : XppObjectBase
    {
        public virtual int task(int taskId) => 0;
    }

    public class FormRun : xFormRun
    {
    }
}
