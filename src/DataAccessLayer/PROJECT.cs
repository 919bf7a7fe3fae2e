/*
 * Maps a project row, which holds settings stored as string flags, nullable numeric and date
 * columns, audit columns and the set of documents that belong to the project.
 * PrimaveraDocument.ProjectTitle reads proj_short_name through DOCUMENT.PROJECT. PrimaveraManager
 * selects documents by matching DOCUMENT.proj_id to a project id.
 */
namespace Rose.Primavera.DataAccessLayer
{
    using System;
    using System.Collections.Generic;
    
    public partial class PROJECT
    {
        /// <summary>
        /// Starting with an empty set means DOCUMENTs is never null on a project made in code, so
        /// documents can be added at once.
        /// </summary>
        public PROJECT()
        {
            this.DOCUMENTs = new HashSet<DOCUMENT>();
        }
    
        /// <summary>
        /// Key of the row; PrimaveraManager.GetDocuments takes a value of this kind as projectId to
        /// filter DOCUMENT.proj_id.
        /// </summary>
        public int proj_id { get; set; }
        /// <summary>
        /// Not nullable, so a PROJECT made in code holds 0 here until it is set.
        /// </summary>
        public int fy_start_month_num { get; set; }
        public string chng_eff_cmp_pct_flag { get; set; }
        public string rsrc_self_add_flag { get; set; }
        public string allow_complete_flag { get; set; }
        public string rsrc_multi_assign_flag { get; set; }
        public string checkout_flag { get; set; }
        public string project_flag { get; set; }
        public string step_complete_flag { get; set; }
        public string cost_qty_recalc_flag { get; set; }
        public string sum_only_flag { get; set; }
        public string batch_sum_flag { get; set; }
        public string name_sep_char { get; set; }
        public string def_complete_pct_type { get; set; }
        /// <summary>
        /// Shown by PrimaveraDocument.ProjectTitle, which falls back to an empty string when no
        /// project is linked.
        /// </summary>
        public string proj_short_name { get; set; }
        public Nullable<int> acct_id { get; set; }
        public Nullable<int> orig_proj_id { get; set; }
        public Nullable<int> source_proj_id { get; set; }
        public Nullable<int> base_type_id { get; set; }
        public Nullable<int> clndr_id { get; set; }
        public Nullable<int> sum_base_proj_id { get; set; }
        public Nullable<int> task_code_base { get; set; }
        public Nullable<int> task_code_step { get; set; }
        public Nullable<int> priority_num { get; set; }
        public Nullable<int> wbs_max_sum_level { get; set; }
        public Nullable<int> risk_level { get; set; }
        public Nullable<int> strgy_priority_num { get; set; }
        public Nullable<int> last_checksum { get; set; }
        public Nullable<decimal> critical_drtn_hr_cnt { get; set; }
        public Nullable<decimal> def_cost_per_qty { get; set; }
        public Nullable<System.DateTime> last_recalc_date { get; set; }
        public Nullable<System.DateTime> plan_start_date { get; set; }
        public Nullable<System.DateTime> plan_end_date { get; set; }
        public Nullable<System.DateTime> scd_end_date { get; set; }
        /// <summary>
        /// add_date is not nullable, unlike the other dates, so a new PROJECT holds
        /// DateTime.MinValue here unless it is assigned.
        /// </summary>
        public System.DateTime add_date { get; set; }
        public Nullable<System.DateTime> sum_data_date { get; set; }
        public Nullable<System.DateTime> last_tasksum_date { get; set; }
        public Nullable<System.DateTime> fcst_start_date { get; set; }
        public string def_duration_type { get; set; }
        public string task_code_prefix { get; set; }
        public string guid { get; set; }
        public string def_qty_type { get; set; }
        public string add_by_name { get; set; }
        public string web_local_root_path { get; set; }
        public string proj_url { get; set; }
        public string def_rate_type { get; set; }
        public string act_this_per_link_flag { get; set; }
        public string def_task_type { get; set; }
        public string act_pct_link_flag { get; set; }
        public string add_act_remain_flag { get; set; }
        public string critical_path_type { get; set; }
        public string task_code_prefix_flag { get; set; }
        public string def_rollup_dates_flag { get; set; }
        public string rem_target_link_flag { get; set; }
        public string reset_planned_flag { get; set; }
        public string allow_neg_act_flag { get; set; }
        public Nullable<int> rsrc_id { get; set; }
        public string msp_managed_flag { get; set; }
        public string msp_update_actuals_flag { get; set; }
        public Nullable<System.DateTime> checkout_date { get; set; }
        public Nullable<int> checkout_user_id { get; set; }
        public string sum_assign_level { get; set; }
        public Nullable<int> last_fin_dates_id { get; set; }
        public string use_project_baseline_flag { get; set; }
        public Nullable<System.DateTime> last_baseline_update_date { get; set; }
        public string ts_rsrc_vw_compl_asgn_flag { get; set; }
        public string ts_rsrc_mark_act_finish_flag { get; set; }
        public string ts_rsrc_vw_inact_actv_flag { get; set; }
        /// <summary>
        /// These audit and delete columns follow the same pattern as those on DOCUMENT and DOCCATG.
        /// </summary>
        public Nullable<System.DateTime> update_date { get; set; }
        public string update_user { get; set; }
        public Nullable<System.DateTime> create_date { get; set; }
        public string create_user { get; set; }
        public Nullable<int> delete_session_id { get; set; }
        public Nullable<System.DateTime> delete_date { get; set; }
    
        public virtual ICollection<DOCUMENT> DOCUMENTs { get; set; }
    }
}
