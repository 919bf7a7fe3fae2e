/*
 * Maps a document row and implements IEntity so the shared business layer can address it by ID.
 * Weight, SubcontractorWeight, Class, doc_short_name, doc_catg_id and proj_id are exposed through
 * PrimaveraDocument. The DOCCATG and PROJECT navigation properties supply that wrapper's titles.
 * CreationDate and ID are computed views over create_date and doc_id rather than columns of their
 * own.
 */
namespace Rose.Primavera.DataAccessLayer
{
    using System;
    using Rose.Common.DataAccessLayer;

    public partial class DOCUMENT : IEntity
    {
        public int doc_id { get; set; }
        public int doc_seq_num { get; set; }
        public string deliv_flag { get; set; }
        public string doc_name { get; set; }
        public Nullable<int> parent_doc_id { get; set; }
        public Nullable<int> proj_id { get; set; }
        public Nullable<int> doc_status_id { get; set; }
        public Nullable<int> doc_catg_id { get; set; }
        public Nullable<System.DateTime> doc_date { get; set; }
        public string version_name { get; set; }
        public string guid { get; set; }
        public string tmpl_guid { get; set; }
        public string doc_short_name { get; set; }
        public string author_name { get; set; }
        public string private_loc { get; set; }
        public string public_loc { get; set; }
        public string doc_content { get; set; }
        public Nullable<int> rsrc_id { get; set; }
        public string doc_mgmt_type { get; set; }
        public string external_doc_key { get; set; }
        public Nullable<System.DateTime> update_date { get; set; }
        public string update_user { get; set; }
        public Nullable<System.DateTime> create_date { get; set; }
        public string create_user { get; set; }
        public Nullable<int> delete_session_id { get; set; }
        public Nullable<System.DateTime> delete_date { get; set; }

        /// <summary>
        /// Weight, SubcontractorWeight and Class are read and written through PrimaveraDocument,
        /// with null kept as null.
        /// </summary>
        public Nullable<double> Weight { get; set; }
        public Nullable<double> SubcontractorWeight { get; set; }
        public string Class { get; set; }
        public Nullable<bool> IsTasked { get; set; }

        public DateTime CreationDate
        {
            // When create_date is null, this gives the current time but does not store it, so
            // repeated reads return different values until a date is set.
            get { return create_date ?? DateTime.Now; }
            set { create_date = value; }
        }

        public virtual DOCCATG DOCCATG { get; set; }
        public virtual PROJECT PROJECT { get; set; }

        /// <summary>
        /// Satisfies IEntity by forwarding to doc_id, so setting ID changes the key column itself.
        /// </summary>
        public int ID
        {
            get { return doc_id; }
            set { doc_id = value; }
        }
    }
}
