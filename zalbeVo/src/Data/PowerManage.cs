/*
 * Keeps a table of granted permissions with one true or false flag per PowerType value, plus an
 * admin flag that overrides the table. Callers fill the table from a '#'-separated string of
 * integer values or from a DataTable, and can read it back in either form. Every reset clears all
 * flags to false, so loading a config replaces earlier grants instead of adding to them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

namespace zalbeVo.Data
{
	/// <summary>
	/// PowerManage 权限管理类
	/// </summary>
	public class PowerManage
	{
		public PowerManage(string strPowerConfig)
		{
			// The dictionary is created in Init, so it must exist before SetPowerConfig writes
			// into it.
			Init();
			SetPowerConfig(strPowerConfig);
		}

		public PowerManage()
		{
			Init();
		}

		/// <summary>
		/// 构造权限映射表。
		/// </summary>
		protected void Init()
		{
			m_objPowerDict = new Dictionary<PowerType, bool>();

			RefreshDict();
		}

		/// <summary>
		/// 刷新权限映射表。
		/// </summary>
		protected void RefreshDict()
		{
			// Each PowerType value becomes a false entry, and None is then dropped, so None can
			// never be granted from a config string.
			m_objPowerDict.Clear();

			PowerType[] ptAllTypes = (PowerType[])Enum.GetValues(typeof(PowerType));
			foreach (PowerType ptType in ptAllTypes)
			{
				m_objPowerDict.Add(ptType, false);
			}

			m_objPowerDict.Remove(PowerType.None);
		}

		/// <summary>
		/// 是否超级管理者。
		/// </summary>
		private bool m_bAdmin = false;
		/// <summary>
		/// 是否超级管理者。
		/// </summary>
		public bool IsAdmin
		{
			get { return m_bAdmin; }
			set { m_bAdmin = value; }
		}

		/// <summary>
		/// 检查是否有某权限。
		/// </summary>
		/// <param name="ptType"></param>
		/// <returns></returns>
		public bool HasPower(PowerType ptType)
		{
			// An admin passes every check, whatever the table holds.
			if (m_bAdmin)
				return true;

			// None, or a number outside the enum, is not a key here, so the dictionary indexer
			// throws KeyNotFoundException for it.
			return m_objPowerDict[ptType];
		}

		/// <summary>
		/// 设置权限配置。
		/// </summary>
		/// <param name="strPowerConfig"></param>
		public void SetPowerConfig(string strPowerConfig)
		{
			// For example, "101#205#x" yields three parts, and "x" is skipped by the parse below.
			string[] astrConfigVals = strPowerConfig.Split('#');

			// Resetting first makes the string the complete set of grants.
			RefreshDict();
			foreach (string strConfigVal in astrConfigVals)
			{
				//读取权限值。
				int iPowerVal = 0;
				if (!int.TryParse(strConfigVal, out iPowerVal))
					continue;

				PowerType ptType = (PowerType)iPowerVal;

				// Integers that match no defined PowerType, and None, are ignored.
				if (m_objPowerDict.ContainsKey(ptType))
				{
					m_objPowerDict[ptType] = true;
				}
			}
		}

		/// <summary>
		/// 返回权限配置信息。
		/// </summary>
		/// <returns></returns>
		public string GetPowerConfig()
		{
			// Each granted value is written as "#n". Grants 101 and 205 give "#101#205", and
			// trimming the first character leaves "101#205". With no grants the result is empty.
			StringBuilder sbPowerConfig = new StringBuilder(2000);

			foreach (KeyValuePair<PowerType, bool> kpPower in m_objPowerDict)
			{
				if (!kpPower.Value)
					continue;

				sbPowerConfig.AppendFormat("#{0}", (int)kpPower.Key);
			}

			//使用#作分割符，开头就多一个#。
			if (sbPowerConfig.Length > 0)
				sbPowerConfig.Remove(0, 1);

			return sbPowerConfig.ToString();
		}

		/// <summary>
		/// 返回权限表。
		/// </summary>
		/// <returns></returns>
		public DataTable GetPowerTable()
		{
			DataTable dtPower = new DataTable();

			dtPower.Columns.Add("权限值", typeof(int));
			dtPower.Columns.Add("权限组", typeof(int));
			dtPower.Columns.Add("权限类型", typeof(string));
			dtPower.Columns.Add("是否有权限", typeof(bool));

			foreach (KeyValuePair<PowerType, bool> kpPower in m_objPowerDict)
			{
				DataRow drNew = dtPower.NewRow();
				string strPowerType;

				drNew["权限值"] = kpPower.Key;
				// The group is the value's hundreds part under integer division, so 205 falls in
				// group 2.
				drNew["权限组"] = (int)kpPower.Key / 100;
				strPowerType = kpPower.Key.ToString();
				// This keeps the enum name after its first '_'. With no '_', IndexOf returns -1,
				// so the whole name is kept.
				drNew["权限类型"] = strPowerType.Substring(strPowerType.IndexOf('_')+1);
				drNew["是否有权限"] = kpPower.Value;

				dtPower.Rows.Add(drNew);
			}

			return dtPower;
		}

		/// <summary>
		/// 设置权限表。
		/// </summary>
		/// <param name="dtPower"></param>
		public void SetPowerTable(DataTable dtPower)
		{
			// Expects the column names and types that GetPowerTable produces. Only the listed rows
			// change, and the indexer adds any value that is not already a key.
			foreach (DataRow drPower in dtPower.Rows)
			{
				m_objPowerDict[(PowerType)(int)drPower["权限值"]] = (bool)drPower["是否有权限"];
			}
		}

		/// <summary>
		/// 新权限设置管理功能。
		/// </summary>
		private Dictionary<PowerType, bool> m_objPowerDict;

		/// <summary>
		/// 新增权限功能。
		/// </summary>
		public void AddPower(PowerType ptType)
		{
			// Indexer assignment adds the key if it is absent, so this can grant a value, even
			// None, that RefreshDict left out.
			m_objPowerDict[ptType] = true;
		}

		/// <summary>
		/// 删除权限功能。
		/// </summary>
		public void RemovePower(PowerType ptType)
		{
			m_objPowerDict[ptType] = false;
		}
	}
}
