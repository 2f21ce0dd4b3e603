/*
 * Updates sc_vip_cashback rows matching one DetailID by pairing a fixed parameterized WHERE clause
 * with the caller's SET text and parameters, then delegating to the general PutAsync overload,
 * inside the given transaction when one is passed.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

using System.Threading.Tasks;
using TinyFx.Data;
using TinyFx.Data.MySql;

namespace Jalvonia.DAL;
    /// <summary>
    /// 返佣订单明细表(sc_vip_cashback)操作对象
    /// </summary>
    public partial class Sc_vip_cashbackMO : MySqlTableMO<Sc_vip_cashbackEO>
    {
    
        #region 修改、删除
        /// <summary>
        /// 修改字段值
        /// </summary>
        /// <param name="detailID">订单id,PayOrder.DetailID</param>
        /// <param name="tm_">事务管理器</param>
        async public Task<int> PutAsync(string detailID, string set_, IEnumerable<MySqlParameter> paras_, TransactionManager tm_ = null)
        {
            // Filtering through the @DetailID placeholder keeps the id value out of the SQL text.
            var where_ = "`DetailID` = @DetailID";
            var detailIDPara_ = Database.CreateInParameter("@DetailID", detailID, MySqlDbType.VarChar, 0);
            List<MySqlParameter> lp_detailIDPara_ = new List<MySqlParameter> {detailIDPara_};
            // Merges the caller's SET parameters with the DetailID parameter so both clauses bind
            // together, and returns the general overload's int result.
            return await PutAsync(set_, where_, ConcatParameters(paras_, lp_detailIDPara_), tm_);
        }
        #endregion
    }
