namespace PObjects
{
    /// <summary>
    /// Данные для исполнительной группы
    /// </summary>
    public class NodeData
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;
        /// <summary>
        /// Имя
        /// </summary>
        string Name;
        /// <summary>
        /// признак подгрузки данных для группы
        /// </summary>
        public bool isLoad;
        /// <summary>
        /// Name is private and only assigned here; isLoad starts out false until it is set from
        /// outside.
        /// </summary>
        public NodeData(int AID, string AName)
        {
            ID = AID;
            Name = AName;
        }
    }
}
