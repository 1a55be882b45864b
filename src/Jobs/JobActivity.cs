/*
 * A concrete job child activity that adds no members to its base.
 */
namespace FenvoRix.OnSite.Domain.Jobs {
    public class JobActivity : JobChildActivity  {
    }
}
