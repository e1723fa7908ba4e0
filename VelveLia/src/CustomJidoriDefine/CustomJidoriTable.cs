/*
 * Collects custom character-spacing adjustment values, kept in sorted key order. Each value is an
 * immutable JidoriChar1 whose four numbers are fixed in its constructor.
 */
using System;
using System.Collections.Generic;

namespace CustomJidoriDefine
{
	/// <summary>
	/// InDesignファイルに記録されている５，７，８，９取りの調整値
	/// </summary>
	public class CustomJidoriTable
	{
		public SortedDictionary<string,JidoriChar1> jidoritbl;

		public CustomJidoriTable()
		{
			jidoritbl = new SortedDictionary<string, JidoriChar1>();
		}

		public bool SetJidoriValue( string key, JidoriChar1 jChar )
		{
			bool bRes = true;

			try
			{
				// Add throws on a duplicate or null key. The exception is caught and the call
				// returns false, so the first value stored under that key is kept. For example,
				// adding the same key twice returns true and then false.
				jidoritbl.Add(key, jChar);
			}
			catch (Exception )
			{
				bRes = false;
			}
			return bRes;
		}
	}
	/// <summary>
	/// 字詰調整値
	/// </summary>
	public class JidoriChar1
	{
		/// <summary>
		/// These fields are set only in the constructor and exposed through read-only properties.
		/// </summary>
		private double _indent;
		private double _okuri;
		private double _hscale;
		private double _vscale;

		public JidoriChar1(double indent, double okuri, double hscale, double vscale )
		{
			this._indent = indent;
			this._okuri = okuri;
			this._hscale = hscale;
			this._vscale = vscale;
		}
		/// <summary>
		/// 左挿入量
		/// </summary>
		public double Indent { get { return this._indent; } }
		/// <summary>
		/// 次送り
		/// </summary>
		public double Jiokuri { get { return this._okuri; } }
		/// <summary>
		/// 横比率（カーニングに置き換わったが、字下げスペースくらしか使われない）
		/// </summary>
		public double Hscale {get{ return this._hscale;}}
		/// <summary>
		/// 仮想ボディ寸法
		/// </summary>
		public double Vscale {get{ return this._vscale;}}
	}
}
