namespace Utility
{
    /// <summary>
    /// 고유 이름
    /// </summary>
    public interface IUniqueName
    {

        /// <summary>
        /// 고유이름
        /// </summary>
        string UniqueName
        {
            // Name that identifies this item among its peers.
            get;
        }
    }
}
