/*
 * Collects Order objects up to a capacity, setting InComplete rather than storing past that
 * capacity.
 */
using System;
using System.Collections;

namespace NORVEZA
{
	public class OrderSearchResultList
	{
		public OrderSearchResultList(){
			_capacity = Int32.MaxValue;
		}

		public OrderSearchResultList(int Capacity){
			_capacity = Capacity;
		}

		public OrderSearchResult SearchResult
		{
			get
			{
				return this.SearchResultField;
			}
			set 
			{
				this.SearchResultField = value;
			}
		}
		
		public bool InComplete
		{
			get
			{
				return this.InCompleteField;
			}
			set 
			{
				this.InCompleteField = value;
			}
		}
		
		public Order[] OrderList
		{
			get
			{
				return (Order[])(
					_al.ToArray(typeof(Order)));
			}
			// Each order is re-added through AddOrder, so the capacity still applies, and
			// InComplete is not reset.
			set 
			{
				_al.Clear();
				foreach(Order o in value)
					AddOrder(o);
			}
		}

		public int OrdersFound
		{
			get{
				return _al.Count;
			}
		}

		/// <summary>
		/// With capacity 2, adding A and B returns true. Adding C finds Count 2 &gt;= 2, drops C,
		/// sets InComplete and returns false, and every later call also returns false.
		/// </summary>
		public bool AddOrder(Order Order)
		{
			if(_al.Count >= _capacity)
				InComplete = true;
			else
				_al.Add(Order);

			return !InComplete;
		}
		
		private OrderSearchResult SearchResultField;
		private int _capacity;
		private bool InCompleteField;
		private ArrayList _al = new ArrayList();

	}
}
