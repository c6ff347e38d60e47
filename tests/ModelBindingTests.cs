/*
 * Tests that ASP.NET MVC's DefaultModelBinder turns posted form values into the app's
 * YardListModel and Role types. A shared helper builds a binding context over a name-value
 * collection read with invariant culture, and each test binds through it and then checks the
 * result.
 */
namespace GridUsingJQueryDateTimePicker.Tests
{
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Web.Mvc;
    using GridUsingJQueryDateTimePicker.Models;
    using Xunit;

    public class ModelBindingTests
    {
        private static T Bind<T>(string modelName, NameValueCollection form)
        {
            // With FallbackToEmptyPrefix set, keys that lack the "model." prefix, such as
            // "txtSearch", still bind, because no posted key starts with the model name.
            var context = new ModelBindingContext
            {
                ModelName = modelName,
                FallbackToEmptyPrefix = true,
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(null, typeof(T)),
                ValueProvider = new NameValueCollectionValueProvider(form, CultureInfo.InvariantCulture),
            };
            return (T)new DefaultModelBinder().BindModel(new ControllerContext(), context);
        }

        [Fact]
        public void PostedSearchFormBindsIntoYardListModel()
        {
            // Indexes start at zero and run without a gap, so the binder reads both YardLists
            // entries as one list of two.
            var form = new NameValueCollection
            {
                { "txtSearch", "TRK" },
                { "ShowSearch", "true" },
                { "YardLists[0].UnitNo", "U1" },
                { "YardLists[0].Category", "Reefer" },
                { "YardLists[0].CustomerName", "Acme" },
                { "YardLists[1].UnitNo", "U2" },
                { "YardLists[1].Category", "Dry" },
                { "YardLists[1].CustomerName", "Globex" },
            };

            var model = Bind<YardListModel>("model", form);

            Assert.Equal("TRK", model.txtSearch);
            Assert.Equal("true", model.ShowSearch);
            Assert.Equal(2, model.YardLists.Count);
            Assert.Equal(new[] { "U1", "Reefer", "Acme" }, new[] { model.YardLists[0].UnitNo, model.YardLists[0].Category, model.YardLists[0].CustomerName });
            Assert.Equal(new[] { "U2", "Dry", "Globex" }, new[] { model.YardLists[1].UnitNo, model.YardLists[1].Category, model.YardLists[1].CustomerName });
        }

        [Fact]
        public void PostedRoleBindsByNumberAndByName()
        {
            // The string "2" binds through the enum's numeric value, so this test expects Guest to
            // be the member with value 2.
            Assert.Equal(Role.Guest, Bind<Role>("role", new NameValueCollection { { "role", "2" } }));
            Assert.Equal(Role.User, Bind<Role>("role", new NameValueCollection { { "role", "User" } }));
        }
    }
}
