/*
 * Declares two classes with no members; neither holds data or behavior.
 */
namespace LantaNo.TDAmeritrade
{
    class SSFeedRecords
    {
    }
    public class SSAmeritradeFutureOptions
    {

    }
}
