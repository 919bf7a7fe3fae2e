namespace Rose.Common.DataAccessLayer
{
    /// <summary>
    /// An entity that a DomainEntity can wrap; ID is its key, under whatever name the table gives it.
    /// </summary>
    public interface IEntity
    {
        int ID { get; set; }
    }
}
