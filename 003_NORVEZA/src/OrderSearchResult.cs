/*
 * Records one run of an order search: which kind of search ran, when it ran, how long searching
 * and filtering took in milliseconds, how many records were found against how many were requested,
 * the OrderSearchRequest that drove it and any SearchProblem entries. Every property is a plain
 * field wrapper with no checks.
 */
using System;

namespace NORVEZA
{
	public class OrderSearchResult
	{
		public OrderSearchResult(){}

		public SearchTypes SearchType
		{
			get 
			{
				return this.SearchTypeField;
			}
			set 
			{
				this.SearchTypeField = value;
			}
		}
		
		public System.DateTime RunAt 
		{
			get 
			{
				return this.RunAtField;
			}
			set 
			{
				this.RunAtField = value;
			}
		}
		
		public int SearchMilliseconds 
		{
			get 
			{
				return this.SearchMillisecondsField;
			}
			set 
			{
				this.SearchMillisecondsField = value;
			}
		}
		
		public int RecordsFound 
		{
			get 
			{
				return this.RecordsFoundField;
			}
			set 
			{
				this.RecordsFoundField = value;
			}
		}
		
		public int RecordsRequested 
		{
			get 
			{
				return this.RecordsRequestedField;
			}
			set 
			{
				this.RecordsRequestedField = value;
			}
		}
		
		public int FilterMilliseconds 
		{
			get 
			{
				return this.FilterMillisecondsField;
			}
			set 
			{
				this.FilterMillisecondsField = value;
			}
		}
		
		public OrderSearchRequest SearchRequest 
		{
			get 
			{
				return this.SearchRequestField;
			}
			set 
			{
				this.SearchRequestField = value;
			}
		}
		
		/// <summary>
		/// The getter and setter pass the same array reference, so changing its elements through
		/// either side changes what this result holds; the array is null until it is set.
		/// </summary>
		public SearchProblem[] SearchProblems 
		{
			get 
			{
				return this.SearchProblemsField;
			}
			set 
			{
				this.SearchProblemsField = value;
			}
		}

		private SearchTypes SearchTypeField;
		private System.DateTime RunAtField;
		private int SearchMillisecondsField;
		private int RecordsFoundField;
		private int RecordsRequestedField;
		private int FilterMillisecondsField;
		private OrderSearchRequest SearchRequestField;
		private SearchProblem[] SearchProblemsField;
	}
}
