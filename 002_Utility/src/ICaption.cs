namespace Utility
{
    /// <summary>
    /// 캡션
    /// </summary>
    public interface ICaption
    {

        /// <summary>
        /// 캡션
        /// </summary>
        string Caption
        {
            // Text shown to the user for this item.
            get;
        }
    }
}
