using TinyFx.Data.MySql;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using System.Data.Common;
using TinyFx.Data;

namespace Jalvonia.DAL
{
    public partial class Sc_vip_cashbackMO : MySqlTableMO<Sc_vip_cashbackEO>
    {
        #region IndexSearch
        /// <summary>
        /// 按唯一索引[UserID]查询
        /// </summary>
        /// <param name="userID">开启用户ID</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserID(string userID, Int32 top_, String sort_, TransactionManager tm_)
        {
            // A null userID has to become `UserID` IS NULL, because `UserID` = NULL is never true
            // in SQL and would return no rows even where the column is null. An empty string is
            // not null, so it takes the parameter branch and matches only rows whose UserID is the
            // empty string.
            string sql_ = BuildSelectSQL(userID == null ? "`UserID` IS NULL" : "`UserID` = @UserID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // The parameter is added only when the clause contains @UserID. In the IS NULL case
            // the list stays empty, so the SQL and its parameters always agree.
            if(userID != null) paras_.Add(Database.CreateInParameter("@UserID", userID, MySqlDbType.VarChar));
            // The summary calls UserID a unique index, but the result is still a List, and top_
            // and sort_ are passed through exactly as in the non-unique lookups.
            return Database.ExecSqlList(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按唯一索引[UserID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="userID">开启用户ID</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserIDAsync(string userID, Int32 top_, String sort_, TransactionManager tm_)
        {
            // This must build the same clause as the sync GetByUserID, so a caller moving between
            // the two forms gets the same rows.
            string sql_ = BuildSelectSQL(userID == null ? "`UserID` IS NULL" : "`UserID` = @UserID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // The same rule holds here: the parameter is bound only when the clause names @UserID.
            if(userID != null) paras_.Add(Database.CreateInParameter("@UserID", userID, MySqlDbType.VarChar));
            // tm_ is handed on unchanged, so the query runs under whatever connection or
            // transaction manager the caller supplied. The shorter overloads in this class pass
            // null for it.
            return await Database.ExecSqlListAsync(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[UserKind]查询
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserKind(Int32 userKind) { return GetByUserKind(userKind, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[UserKind]查询, 异步
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserKindAsync(Int32 userKind) { return await GetByUserKindAsync(userKind, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[UserKind]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserKind(Int32 userKind, TransactionManager tm_) { return GetByUserKind(userKind, 0, String.Empty, tm_); }

        /// <summary>
        /// 按索引[UserKind]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserKindAsync(Int32 userKind, TransactionManager tm_) { return await GetByUserKindAsync(userKind, 0, String.Empty, tm_); }


        /// <summary>
        /// 按索引[UserKind]查询
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserKind(Int32 userKind, Int32 top_) { return GetByUserKind(userKind, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[UserKind]查询, 异步
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserKindAsync(Int32 userKind, Int32 top_) { return await GetByUserKindAsync(userKind, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[UserKind]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserKind(Int32 userKind, Int32 top_, TransactionManager tm_) { return GetByUserKind(userKind, top_, String.Empty, tm_); }

        /// <summary>
        /// 按索引[UserKind]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserKindAsync(Int32 userKind, Int32 top_, TransactionManager tm_) { return await GetByUserKindAsync(userKind, top_, String.Empty, tm_); }


        /// <summary>
        /// 按索引[UserKind]查询
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserKind(Int32 userKind, String sort_) { return GetByUserKind(userKind, 0, sort_, null); }

        /// <summary>
        /// 按索引[UserKind]查询, 异步
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserKindAsync(Int32 userKind, String sort_) { return await GetByUserKindAsync(userKind, 0, sort_, null); }

        /// <summary>
        /// 按索引[UserKind]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserKind(Int32 userKind, String sort_, TransactionManager tm_) { return GetByUserKind(userKind, 0, sort_, tm_); }

        /// <summary>
        /// 按索引[UserKind]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserKindAsync(Int32 userKind, String sort_, TransactionManager tm_) { return await GetByUserKindAsync(userKind, 0, sort_, tm_); }

        
        /// <summary>
        /// 按索引[UserKind]查询
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByUserKind(Int32 userKind, Int32 top_, String sort_, TransactionManager tm_)
        {
            // Every shorter GetByUserKind overload ends up here. They pass 0 for top_ and
            // String.Empty for sort_ when the caller gives none, so a change to the query belongs
            // only in this method and its async twin.
            string sql_ = BuildSelectSQL("`UserKind` = @UserKind", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // userKind is an Int32 and can never be null, so unlike the string lookups there is no
            // IS NULL branch and the parameter is always added. No call to this method can select
            // rows whose UserKind is NULL.
            paras_.Add(Database.CreateInParameter("@UserKind", userKind, MySqlDbType.Int32));
            // Each returned row is built by Sc_vip_cashbackEO.MapDataReader, so a new column only
            // shows up in results once that mapper reads it.
            return Database.ExecSqlList(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[UserKind]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="userKind">用户类型</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByUserKindAsync(Int32 userKind, Int32 top_, String sort_, TransactionManager tm_)
        {
            // This must stay in step with the sync GetByUserKind. The clause text, the parameter
            // name and the MySqlDbType.Int32 type are repeated here, not shared.
            string sql_ = BuildSelectSQL("`UserKind` = @UserKind", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // The name "@UserKind" has to match the placeholder in the clause exactly. Renaming
            // one without the other leaves the placeholder unbound.
            paras_.Add(Database.CreateInParameter("@UserKind", userKind, MySqlDbType.Int32));
            return await Database.ExecSqlListAsync(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[FromId]查询
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromId(string fromId) { return GetByFromId(fromId, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[FromId]查询, 异步
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromIdAsync(string fromId) { return await GetByFromIdAsync(fromId, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[FromId]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromId(string fromId, TransactionManager tm_) { return GetByFromId(fromId, 0, String.Empty, tm_); }

        /// <summary>
        /// 按索引[FromId]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromIdAsync(string fromId, TransactionManager tm_) { return await GetByFromIdAsync(fromId, 0, String.Empty, tm_); }


        /// <summary>
        /// 按索引[FromId]查询
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromId(string fromId, Int32 top_) { return GetByFromId(fromId, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[FromId]查询, 异步
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromIdAsync(string fromId, Int32 top_) { return await GetByFromIdAsync(fromId, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[FromId]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromId(string fromId, Int32 top_, TransactionManager tm_) { return GetByFromId(fromId, top_, String.Empty, tm_); }

        /// <summary>
        /// 按索引[FromId]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromIdAsync(string fromId, Int32 top_, TransactionManager tm_) { return await GetByFromIdAsync(fromId, top_, String.Empty, tm_); }


        /// <summary>
        /// 按索引[FromId]查询
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromId(string fromId, String sort_) { return GetByFromId(fromId, 0, sort_, null); }

        /// <summary>
        /// 按索引[FromId]查询, 异步
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromIdAsync(string fromId, String sort_) { return await GetByFromIdAsync(fromId, 0, sort_, null); }

        /// <summary>
        /// 按索引[FromId]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromId(string fromId, String sort_, TransactionManager tm_) { return GetByFromId(fromId, 0, sort_, tm_); }

        /// <summary>
        /// 按索引[FromId]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromIdAsync(string fromId, String sort_, TransactionManager tm_) { return await GetByFromIdAsync(fromId, 0, sort_, tm_); }

        
        /// <summary>
        /// 按索引[FromId]查询
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromId(string fromId, Int32 top_, String sort_, TransactionManager tm_)
        {
            // As with UserID, a null fromId maps to `FromId` IS NULL because equality with NULL
            // never matches. An empty fromId is bound as a value and only finds rows holding the
            // empty string.
            string sql_ = BuildSelectSQL(fromId == null ? "`FromId` IS NULL" : "`FromId` = @FromId", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // The parameter is bound as VarChar, and only when the clause actually contains
            // @FromId.
            if(fromId != null) paras_.Add(Database.CreateInParameter("@FromId", fromId, MySqlDbType.VarChar));
            return Database.ExecSqlList(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[FromId]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromId">来源ID</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromIdAsync(string fromId, Int32 top_, String sort_, TransactionManager tm_)
        {
            // This has to build the same clause and parameters as the sync GetByFromId above,
            // including the null branch.
            string sql_ = BuildSelectSQL(fromId == null ? "`FromId` IS NULL" : "`FromId` = @FromId", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // No parameter is added for a null fromId, matching the IS NULL clause, which has no
            // placeholder.
            if(fromId != null) paras_.Add(Database.CreateInParameter("@FromId", fromId, MySqlDbType.VarChar));
            return await Database.ExecSqlListAsync(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[FromMode]查询
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromMode(Int32 fromMode) { return GetByFromMode(fromMode, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[FromMode]查询, 异步
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromModeAsync(Int32 fromMode) { return await GetByFromModeAsync(fromMode, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[FromMode]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromMode(Int32 fromMode, TransactionManager tm_) { return GetByFromMode(fromMode, 0, String.Empty, tm_); }

        /// <summary>
        /// 按索引[FromMode]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromModeAsync(Int32 fromMode, TransactionManager tm_) { return await GetByFromModeAsync(fromMode, 0, String.Empty, tm_); }


        /// <summary>
        /// 按索引[FromMode]查询
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromMode(Int32 fromMode, Int32 top_) { return GetByFromMode(fromMode, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[FromMode]查询, 异步
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromModeAsync(Int32 fromMode, Int32 top_) { return await GetByFromModeAsync(fromMode, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[FromMode]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromMode(Int32 fromMode, Int32 top_, TransactionManager tm_) { return GetByFromMode(fromMode, top_, String.Empty, tm_); }

        /// <summary>
        /// 按索引[FromMode]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromModeAsync(Int32 fromMode, Int32 top_, TransactionManager tm_) { return await GetByFromModeAsync(fromMode, top_, String.Empty, tm_); }


        /// <summary>
        /// 按索引[FromMode]查询
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromMode(Int32 fromMode, String sort_) { return GetByFromMode(fromMode, 0, sort_, null); }

        /// <summary>
        /// 按索引[FromMode]查询, 异步
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromModeAsync(Int32 fromMode, String sort_) { return await GetByFromModeAsync(fromMode, 0, sort_, null); }

        /// <summary>
        /// 按索引[FromMode]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromMode(Int32 fromMode, String sort_, TransactionManager tm_) { return GetByFromMode(fromMode, 0, sort_, tm_); }

        /// <summary>
        /// 按索引[FromMode]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromModeAsync(Int32 fromMode, String sort_, TransactionManager tm_) { return await GetByFromModeAsync(fromMode, 0, sort_, tm_); }

        
        /// <summary>
        /// 按索引[FromMode]查询
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByFromMode(Int32 fromMode, Int32 top_, String sort_, TransactionManager tm_)
        {
            // FromMode uses the documented codes, 0 for manual opening and 1 for activation code,
            // so GetByFromMode(1) returns the rebates that were opened by code. The value is not
            // checked against those codes: any other integer is sent as is and matches whatever
            // rows hold it.
            string sql_ = BuildSelectSQL("`FromMode` = @FromMode", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // An Int32 can't be null, so the parameter is always present and there is no IS NULL
            // form of this lookup.
            paras_.Add(Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32));
            return Database.ExecSqlList(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[FromMode]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="fromMode">开启返点方式 0 手动开启 1 激活码</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByFromModeAsync(Int32 fromMode, Int32 top_, String sort_, TransactionManager tm_)
        {
            // This is the async twin of GetByFromMode. The clause, parameter name and Int32 type
            // must match the sync version.
            string sql_ = BuildSelectSQL("`FromMode` = @FromMode", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // As in the sync form, fromMode is bound without any range check, so 0 and 1 are not
            // enforced here.
            paras_.Add(Database.CreateInParameter("@FromMode", fromMode, MySqlDbType.Int32));
            return await Database.ExecSqlListAsync(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[OperatorID]查询
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByOperatorID(string operatorID) { return GetByOperatorID(operatorID, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[OperatorID]查询, 异步
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByOperatorIDAsync(string operatorID) { return await GetByOperatorIDAsync(operatorID, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[OperatorID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByOperatorID(string operatorID, TransactionManager tm_) { return GetByOperatorID(operatorID, 0, String.Empty, tm_); }

        /// <summary>
        /// 按索引[OperatorID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByOperatorIDAsync(string operatorID, TransactionManager tm_) { return await GetByOperatorIDAsync(operatorID, 0, String.Empty, tm_); }


        /// <summary>
        /// 按索引[OperatorID]查询
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByOperatorID(string operatorID, Int32 top_) { return GetByOperatorID(operatorID, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[OperatorID]查询, 异步
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByOperatorIDAsync(string operatorID, Int32 top_) { return await GetByOperatorIDAsync(operatorID, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[OperatorID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByOperatorID(string operatorID, Int32 top_, TransactionManager tm_) { return GetByOperatorID(operatorID, top_, String.Empty, tm_); }

        /// <summary>
        /// 按索引[OperatorID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByOperatorIDAsync(string operatorID, Int32 top_, TransactionManager tm_) { return await GetByOperatorIDAsync(operatorID, top_, String.Empty, tm_); }


        /// <summary>
        /// 按索引[OperatorID]查询
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByOperatorID(string operatorID, String sort_) { return GetByOperatorID(operatorID, 0, sort_, null); }

        /// <summary>
        /// 按索引[OperatorID]查询, 异步
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByOperatorIDAsync(string operatorID, String sort_) { return await GetByOperatorIDAsync(operatorID, 0, sort_, null); }

        /// <summary>
        /// 按索引[OperatorID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByOperatorID(string operatorID, String sort_, TransactionManager tm_) { return GetByOperatorID(operatorID, 0, sort_, tm_); }

        /// <summary>
        /// 按索引[OperatorID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByOperatorIDAsync(string operatorID, String sort_, TransactionManager tm_) { return await GetByOperatorIDAsync(operatorID, 0, sort_, tm_); }

        
        /// <summary>
        /// 按索引[OperatorID]查询
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByOperatorID(string operatorID, Int32 top_, String sort_, TransactionManager tm_)
        {
            // operatorID follows the same null rule. A null value searches for rows with no
            // operator. A non-null value, including an empty string, is compared with = through
            // @OperatorID.
            string sql_ = BuildSelectSQL(operatorID == null ? "`OperatorID` IS NULL" : "`OperatorID` = @OperatorID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // Leaving the parameter out for null keeps the list empty when the clause has no
            // placeholder.
            if(operatorID != null) paras_.Add(Database.CreateInParameter("@OperatorID", operatorID, MySqlDbType.VarChar));
            // top_ and sort_ come straight from the caller. The shorter overloads supply 0 and
            // String.Empty when they are not given.
            return Database.ExecSqlList(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[OperatorID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="operatorID">开启用户</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByOperatorIDAsync(string operatorID, Int32 top_, String sort_, TransactionManager tm_)
        {
            // This must keep the same null-to-IS NULL mapping as the sync GetByOperatorID, or the
            // two forms would disagree on rows with no operator.
            string sql_ = BuildSelectSQL(operatorID == null ? "`OperatorID` IS NULL" : "`OperatorID` = @OperatorID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // The VarChar parameter is bound only alongside the = @OperatorID clause.
            if(operatorID != null) paras_.Add(Database.CreateInParameter("@OperatorID", operatorID, MySqlDbType.VarChar));
            return await Database.ExecSqlListAsync(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[CountryID]查询
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCountryID(string countryID) { return GetByCountryID(countryID, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[CountryID]查询, 异步
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCountryIDAsync(string countryID) { return await GetByCountryIDAsync(countryID, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[CountryID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCountryID(string countryID, TransactionManager tm_) { return GetByCountryID(countryID, 0, String.Empty, tm_); }

        /// <summary>
        /// 按索引[CountryID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCountryIDAsync(string countryID, TransactionManager tm_) { return await GetByCountryIDAsync(countryID, 0, String.Empty, tm_); }


        /// <summary>
        /// 按索引[CountryID]查询
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCountryID(string countryID, Int32 top_) { return GetByCountryID(countryID, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[CountryID]查询, 异步
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCountryIDAsync(string countryID, Int32 top_) { return await GetByCountryIDAsync(countryID, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[CountryID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCountryID(string countryID, Int32 top_, TransactionManager tm_) { return GetByCountryID(countryID, top_, String.Empty, tm_); }

        /// <summary>
        /// 按索引[CountryID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCountryIDAsync(string countryID, Int32 top_, TransactionManager tm_) { return await GetByCountryIDAsync(countryID, top_, String.Empty, tm_); }


        /// <summary>
        /// 按索引[CountryID]查询
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCountryID(string countryID, String sort_) { return GetByCountryID(countryID, 0, sort_, null); }

        /// <summary>
        /// 按索引[CountryID]查询, 异步
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="sort_">排序</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCountryIDAsync(string countryID, String sort_) { return await GetByCountryIDAsync(countryID, 0, sort_, null); }

        /// <summary>
        /// 按索引[CountryID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCountryID(string countryID, String sort_, TransactionManager tm_) { return GetByCountryID(countryID, 0, sort_, tm_); }

        /// <summary>
        /// 按索引[CountryID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCountryIDAsync(string countryID, String sort_, TransactionManager tm_) { return await GetByCountryIDAsync(countryID, 0, sort_, tm_); }

        
        /// <summary>
        /// 按索引[CountryID]查询
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCountryID(string countryID, Int32 top_, String sort_, TransactionManager tm_)
        {
            // A null countryID selects rows whose CountryID IS NULL. Any string, empty or not, is
            // matched by equality through @CountryID.
            string sql_ = BuildSelectSQL(countryID == null ? "`CountryID` IS NULL" : "`CountryID` = @CountryID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // The parameter type is VarChar, like the other string keys here, and it is added only
            // when the clause refers to it.
            if(countryID != null) paras_.Add(Database.CreateInParameter("@CountryID", countryID, MySqlDbType.VarChar));
            // The connection or transaction in tm_ is used as given. The overloads without tm_
            // pass null.
            return Database.ExecSqlList(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[CountryID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="countryID">所属国家</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCountryIDAsync(string countryID, Int32 top_, String sort_, TransactionManager tm_)
        {
            // This is the async twin of GetByCountryID and must produce the same clause for null
            // and non-null input.
            string sql_ = BuildSelectSQL(countryID == null ? "`CountryID` IS NULL" : "`CountryID` = @CountryID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            // As in the sync form, a null countryID adds no parameter because the IS NULL clause
            // has none.
            if(countryID != null) paras_.Add(Database.CreateInParameter("@CountryID", countryID, MySqlDbType.VarChar));
            // ExecSqlListAsync is awaited here instead of its task being returned, so any failure
            // from the query surfaces at this await inside this method's own Task.
            return await Database.ExecSqlListAsync(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[CurrencyID]查询
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCurrencyID(string currencyID) { return GetByCurrencyID(currencyID, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[CurrencyID]查询, 异步
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCurrencyIDAsync(string currencyID) { return await GetByCurrencyIDAsync(currencyID, 0, String.Empty, null); }

        /// <summary>
        /// 按索引[CurrencyID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCurrencyID(string currencyID, TransactionManager tm_) { return GetByCurrencyID(currencyID, 0, String.Empty, tm_); }

        /// <summary>
        /// 按索引[CurrencyID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCurrencyIDAsync(string currencyID, TransactionManager tm_) { return await GetByCurrencyIDAsync(currencyID, 0, String.Empty, tm_); }


        /// <summary>
        /// 按索引[CurrencyID]查询
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCurrencyID(string currencyID, Int32 top_) { return GetByCurrencyID(currencyID, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[CurrencyID]查询, 异步
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="top_">Top记录数</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCurrencyIDAsync(string currencyID, Int32 top_) { return await GetByCurrencyIDAsync(currencyID, top_, String.Empty, null); }

        /// <summary>
        /// 按索引[CurrencyID]查询, 指定连接/事务管理器
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCurrencyID(string currencyID, Int32 top_, TransactionManager tm_) { return GetByCurrencyID(currencyID, top_, String.Empty, tm_); }

        /// <summary>
        /// 按索引[CurrencyID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCurrencyIDAsync(string currencyID, Int32 top_, TransactionManager tm_) { return await GetByCurrencyIDAsync(currencyID, top_, String.Empty, tm_); }

        /// <summary>
        /// 按索引[CurrencyID]查询
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public List<Sc_vip_cashbackEO> GetByCurrencyID(string currencyID, Int32 top_, String sort_, TransactionManager tm_)
        {
            // A null currencyID selects rows whose CurrencyID IS NULL, as for CountryID.
            string sql_ = BuildSelectSQL(currencyID == null ? "`CurrencyID` IS NULL" : "`CurrencyID` = @CurrencyID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            if(currencyID != null) paras_.Add(Database.CreateInParameter("@CurrencyID", currencyID, MySqlDbType.VarChar));
            return Database.ExecSqlList(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }

        /// <summary>
        /// 按索引[CurrencyID]查询, 指定连接/事务管理器, 异步
        /// </summary>
        /// <param name="currencyID">开启用户钱包货币</param>
        /// <param name="top_">Top记录数</param>
        /// <param name="sort_">排序</param>
        /// <param name="tm_">连接/事务管理器</param>
        /// <returns></returns>
        public async Task<List<Sc_vip_cashbackEO>> GetByCurrencyIDAsync(string currencyID, Int32 top_, String sort_, TransactionManager tm_)
        {
            string sql_ = BuildSelectSQL(currencyID == null ? "`CurrencyID` IS NULL" : "`CurrencyID` = @CurrencyID", top_, sort_, null, false);
            List<MySqlParameter> paras_ = new List<MySqlParameter>();
            if(currencyID != null) paras_.Add(Database.CreateInParameter("@CurrencyID", currencyID, MySqlDbType.VarChar));
            return await Database.ExecSqlListAsync(sql_, paras_, tm_, Sc_vip_cashbackEO.MapDataReader);
        }
        #endregion
    }
}
