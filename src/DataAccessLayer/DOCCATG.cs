/*
 * Maps a document category row, with audit and delete columns and the set of documents in it.
 */
namespace Rose.Primavera.DataAccessLayer
{
    using System;
    using System.Collections.Generic;
    
    public partial class DOCCATG
    {
        /// <summary>
        /// Starting with an empty set lets code add documents to a new category without a null
        /// check.
        /// </summary>
        public DOCCATG()
        {
            this.DOCUMENTs = new HashSet<DOCUMENT>();
        }
    
        public int doc_catg_id { get; set; }
        public int seq_num { get; set; }
        /// <summary>
        /// This is the name PrimaveraDocument.CategoryTitle shows.
        /// </summary>
        public string doc_catg_name { get; set; }
        public Nullable<System.DateTime> update_date { get; set; }
        public string update_user { get; set; }
        public Nullable<System.DateTime> create_date { get; set; }
        public string create_user { get; set; }
        public Nullable<int> delete_session_id { get; set; }
        public Nullable<System.DateTime> delete_date { get; set; }
    
        public virtual ICollection<DOCUMENT> DOCUMENTs { get; set; }
    }
}
