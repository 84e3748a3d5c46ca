namespace LantaNo.TransAct
{
    /// <summary>
    /// The pv object of a history reply. Nothing reads it, so it holds no fields.
    /// </summary>
    public class Pv
    {
    }
}
