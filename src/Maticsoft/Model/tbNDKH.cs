/*
 * Holds one yearly appraisal: person ID, year as an int, and the result as text, e.g. 2010 and
 * "称职以下".
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// tbNDKH:实体类(年度考核)
	/// </summary>
	[Serializable]
	public class tbNDKH
	{
		public tbNDKH()
		{}
		#region Model
		private int? _fryid;
		private int? _fyear;
		private string _fkhjg;
		public int? fRYID
		{
			set{ _fryid=value;}
			get{return _fryid;}
		}
		public int? fYear
		{
			set{ _fyear=value;}
			get{return _fyear;}
		}
		public string fKHJG
		{
			set{ _fkhjg=value;}
			get{return _fkhjg;}
		}
		#endregion Model

	}
}
