/*
 * Holds one server's sales metrics and point total as a plain record, marked for both classic .NET
 * serialization and data contract serialization so instances can be passed between processes or
 * services.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
	[Serializable]
	[DataContract]
	public class EmployeeSalesRank
	{
		[DataMember]
		public int ServerNumber
		{
			get;
			set;
		}
		[DataMember]
		public string ServerName
		{
			get;
			set;
		}
		[DataMember]
		public float TipsPerCheck
		{
			get;
			set;
		}
		[DataMember]
		public float CompsPerGuest
		{
			get;
			set;
		}
		[DataMember]
		public float BevsPerGuest
		{
			get;
			set;
		}
		[DataMember]
		public float ExtrasPerGuest
		{
			get;
			set;
		}
		[DataMember]
		public float ItemDeletes
		{
			get;
			set;
		}
		[DataMember]
		public float TableTurnCount
		{
			get;
			set;
		}
		/// <summary>
		/// Nothing here computes this from the other metrics; it keeps whatever value the caller
		/// sets.
		/// </summary>
		[DataMember]
		public float TotalPoints
		{
			get;
			set;
		}
	}
}
