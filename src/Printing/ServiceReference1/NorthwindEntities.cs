/*
 * Loads Northwind categories, each with its products expanded, from the public OData service into
 * an untracked collection, starting as soon as the context is built.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Client;

namespace Printing.ServiceReference1
{
    public class NorthwindEntities : DataServiceContext
    {
        public NorthwindEntities()
            : base(new Uri("http://services.odata.org/Northwind/Northwind.svc/"))
        {
            // Skips feed properties that these classes do not declare.
            IgnoreMissingProperties = true;
            Categories = new DataServiceCollection<Category>(null, TrackingMode.None);
            // Loading is asynchronous, so Categories starts empty and fills later.
            Categories.LoadAsync(CreateQuery<Category>("Categories").Expand("Products"));
        }

        public DataServiceCollection<Category> Categories { get; private set; }
    }

    public class Category
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
        public List<Product> Products { get; set; }
    }

    public class Product
    {
        public int ProductID { get; set; }
        public string ProductName { get; set; }
    }
}
