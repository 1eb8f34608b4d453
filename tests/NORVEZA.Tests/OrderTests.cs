/*
 * Exercises OrderManager on a fresh database in each test: creating, reading, updating, counting
 * and deleting orders, and searching them with an OrderSearchRequest. NewOrder fills every field
 * the tests read back, so a round trip can be compared field by field. Every OrderManager call
 * here takes the DatabaseManager it belongs to as its first argument.
 */
using System;
using System.Linq;
using Xunit;

namespace NORVEZA.Tests
{
    public class OrderTests
    {
        private static readonly DateTime Morning = new DateTime(2026, 3, 7, 9, 30, 0);

        /// <summary>
        /// Account and EIN are derived from the number, so "ORD-1" gives "Acc-ORD-1". Message and
        /// receive times are one day before the scheduled time. The optional arguments let searches
        /// vary facility, MRN, modality and status.
        /// </summary>
        internal static Order NewOrder(string number, string lastName, DateTime scheduled, string facility = "FAC",
                                       string mrn = "Mrn-1", string modality = "ECG", string status = "Pending")
        {
            return new Order
            {
                OrderNumber = number, PatientLastName = lastName, PatientFirstName = "Ann", PatientMRN = mrn,
                PatientAccount = "Acc-" + number, PatientEIN = "Ein-" + number, FacilityID = facility,
                Modality = modality, OrderStatus = status, ScheduledTime = scheduled, PatientGender = 'F',
                PatientClass = 'O', Priority = 'S', PatientDOB = new DateTime(1960, 3, 7), TestLocation = "WARD A",
                MessageTime = scheduled.AddDays(-1), ReceiveTime = scheduled.AddDays(-1), UserFields = "<f>1</f>"
            };
        }

        [Fact]
        public void OrdersAreCreatedReadUpdatedCountedAndDeleted()
        {
            using var run = new PeltetixRun();
            DatabaseManager db = run.Manager;
            OrderManager orders = db.orderManager;
            Assert.Equal(0, db.DBManagerStatus);
            // On an empty table the minimum tag is -1 and the count is 0, so -1 here means there
            // are no rows.
            Assert.Equal(-1, orders.GetMinOrderTag(db));
            Assert.Equal(0, orders.GetOrdersCount(db));

            Assert.True(orders.CreateOrder(db, NewOrder("ORD-1", "Smith", Morning)));
            Assert.True(orders.CreateOrder(db, NewOrder("ORD-2", "Jones", Morning.AddHours(2))));
            Order first = orders.SelectFirstOrder(db);
            Assert.Equal("ORD-1", first.OrderNumber);
            // Tags follow insertion order: the second order gets the first tag plus one. Later
            // lines use that to address it without reading it first.
            Assert.Equal(first.Tag, orders.GetMinOrderTag(db));
            Assert.Equal(first.Tag + 1, orders.GetMaxOrderTag(db));
            Assert.Equal(2, orders.GetOrdersCount(db));

            Order read = orders.SelectOrderByTag(db, first.Tag);
            // One tuple comparison checks that the char fields, both DateTimes and the user-fields
            // XML survive the round trip.
            Assert.Equal(("Smith", 'F', 'S', Morning, new DateTime(1960, 3, 7), "<f>1</f>"),
                         (read.PatientLastName, read.PatientGender, read.Priority, read.ScheduledTime, read.PatientDOB, read.UserFields));

            read.TestRoom = "12";
            Assert.True(orders.UpdateOrder(db, read));
            Assert.Equal("12", orders.SelectOrderByOrderNumber(db, "ORD-1").TestRoom);
            // An order number with no row makes UpdateOrder return false; it does not insert the
            // order.
            Assert.False(orders.UpdateOrder(db, NewOrder("NONE", "Smith", Morning)));
            Assert.Equal(1, orders.UpdateOrderStatus(db, "ORD-1", "Downloaded"));
            Assert.Equal("Downloaded", orders.SelectOrderByOrderNumber(db, "ORD-1").OrderStatus);
            // UpdateOrderStatus returns the number of rows changed, so an unknown order number
            // gives 0.
            Assert.Equal(0, orders.UpdateOrderStatus(db, "NONE", "Downloaded"));

            Assert.Equal(1, orders.DeleteOrderByOrderNumber(db, "ORD-1"));
            Assert.Null(orders.SelectOrderByOrderNumber(db, "ORD-1"));
            Assert.Equal(1, orders.DeleteOrderByOrderTag(db, first.Tag + 1));
            Assert.True(orders.CreateOrder(db, NewOrder("ORD-3", "Old", Morning.AddDays(-30))));
            Assert.True(orders.CreateOrder(db, NewOrder("ORD-4", "New", Morning)));
            // The order 30 days back is older than the cutoff one day back and is the only row
            // removed. The order at the reference time stays and becomes the first.
            Assert.Equal(1, orders.DeleteOrdersByScheduledTime(db, Morning.AddDays(-1)));
            Assert.Equal("ORD-4", orders.SelectFirstOrder(db).OrderNumber);
        }

        [Fact]
        public void OrderSearchAppliesWildcardsCaseWindowStatusModalityAndTop()
        {
            using var run = new PeltetixRun();
            DatabaseManager db = run.Manager;
            OrderManager orders = db.orderManager;
            orders.CreateOrder(db, NewOrder("A-1", "Smith", Morning, mrn: "Mrn-a"));
            orders.CreateOrder(db, NewOrder("A-2", "Smithers", Morning.AddHours(1), mrn: "Mrn-b", modality: "HOLTER", status: "Acquired"));
            orders.CreateOrder(db, NewOrder("A-3", "Smith", Morning, facility: "FAC2"));
            // A-3 is in another facility, so this FAC search never returns it. A-1 sits at the
            // start of the window and A-2 exactly one hour later. Both come back, and A-2 drops
            // out when the end moves to 59 minutes, so both bounds are inclusive.
            var request = new OrderSearchRequest { FacilityID = "FAC", EarliestScheduledTime = Morning, LatestScheduledTime = Morning.AddHours(1) };
            // The numbers are sorted so the assertions do not depend on the order in which rows
            // come back.
            string[] Find(bool caseSensitive = false) =>
                orders.SelectOrderByRequest(db, request, caseSensitive).OrderList.Select(o => o.OrderNumber).OrderBy(n => n).ToArray();

            Assert.Equal(new[] { "A-1", "A-2" }, Find());
            request.LatestScheduledTime = Morning.AddMinutes(59);
            Assert.Equal(new[] { "A-1" }, Find());
            request.LatestScheduledTime = Morning.AddHours(1);
            // A trailing * matches any suffix, and by default comparison ignores case, so the
            // lower-case pattern also matches the longer surname. Without *, the name must match
            // exactly.
            request.PatientLastName = "smith*";
            Assert.Equal(new[] { "A-1", "A-2" }, Find());
            request.PatientLastName = "Smith";
            Assert.Equal(new[] { "A-1" }, Find());
            request.PatientLastName = null;
            request.PatientMRN = "mrn-A";
            Assert.Equal(new[] { "A-1" }, Find());
            // With caseSensitive true, an MRN that differs only in case no longer matches.
            Assert.Empty(Find(caseSensitive: true));
            request.PatientMRN = null;
            request.OrderNumber = "a-2";
            // The order number still matches when only its case differs, even with caseSensitive
            // true.
            Assert.Equal(new[] { "A-2" }, Find(caseSensitive: true));
            request.OrderNumber = null;
            // Status and modality filter on the stored strings; Any and ANY turn those filters
            // off.
            request.OrderStatus = OrderStatusTypes.Acquired;
            Assert.Equal(new[] { "A-2" }, Find());
            request.OrderStatus = OrderStatusTypes.Any;
            request.Modality = TestModalityTypes.ECG;
            Assert.Equal(new[] { "A-1" }, Find());
            request.Modality = TestModalityTypes.ANY;
            // MaximumResults caps the list: two rows qualify, but only one comes back.
            request.MaximumResults = 1;
            Assert.Single(Find());

            // SelectOrderByDOB takes month, day and year and does not filter by facility. All
            // three orders, A-3 included, share the birth date NewOrder sets; the next day finds
            // none.
            Assert.Equal(3, orders.SelectOrderByDOB(db, 3, 7, 1960).OrderList.Length);
            Assert.Empty(orders.SelectOrderByDOB(db, 3, 8, 1960).OrderList);
        }
    }
}
