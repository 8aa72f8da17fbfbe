/*
 * Turns Firebase Realtime Database snapshots into the app's model objects. ToProduct,
 * ToProductResume and ToActivity read named child keys of a node and hand nested nodes to the As*
 * helpers, which also call each other: AsChartImage reuses AsMultiresImage, and
 * AsTutorialsContainer goes through AsTutorials to AsTutorialStep. The methods are static and keep
 * no state. A missing key is not an error, because Child on a snapshot gives an empty snapshot, so
 * strings come out null, flags false, numbers 0 and lists empty.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Firebase.Database;
using Quataza.Models.Images;
using Quataza.Models.Synchronization;

namespace Quataza.Droid.Synchronization
{
    /// <summary>
    /// Incapsulate the utils for Firebase DataSnapshots.
    /// </summary>
    public static class DataSnapshotExtensions
    {
        /// <summary>
        /// Returns null when the snapshot is null or holds no value, as for a path with no data.
        /// ToProductResume and ToActivity check only for null, so they build an object even for an
        /// empty node.
        /// </summary>
        public static Product ToProduct(this DataSnapshot db)
        {
            Product product = null;
            if (db != null && db.Value != null)
            {
                // Some key names differ from the properties they fill: childProducts fills
                // ProductSuggestions and colorCharts fills Colors. Tutorial keeps only the first
                // entry of the tutorial list, or null when that list is empty.
                product = new Product()
                {
                    Id = db.Child("id").Value?.ToString(),
                    Details = db.Child("details").Value?.ToString(),
                    Description = db.Child("description").Value?.ToString(),
                    Type = db.Child("type").Value?.ToString(),
                    Name = db.Child("name").Value?.ToString(),
                    HasCalculator = db.Child("hasCalculator").AsBoolean(),
                    IsNew = db.Child("isNew").AsBoolean(),
                    Image = db.Child("images").AsMultiresImage(),
                    Documents = db.Child("documents").AsDocuments(),
                    Packagings = db.Child("packagings").AsStringList(),
                    Tutorial = db.Child("tutorial").AsStringList()?.FirstOrDefault(),
                    Colors = db.Child("colorCharts").AsColorPalette(),
                    ParentActivity = db.Child("parentActivity").Value?.ToString(),
                    ProductSuggestions = db.Child("childProducts").AsStringList(),
                    SharingLink = db.Child("sharingLink").Value?.ToString(),
                    ExcludeFromSearch = db.Child("excludeFromSearch").AsBoolean(),
                    ProductInformation = db.Child("productInformation").AsProductInformation(),
                    Tutorials = db.Child("tutorials").AsTutorialsContainer(),
                };
            }

            return product;
        }

        public static ProductResume ToProductResume(this DataSnapshot db)
        {
            ProductResume productResume = null;
            if (db != null)
            {
                productResume = new ProductResume()
                {
                    Id = db.Child("id").Value?.ToString(),
                    Description = db.Child("description").Value?.ToString(),
                    Name = db.Child("name").Value?.ToString(),
                    ExcludeFromSearch = db.Child("excludeFromSearch").AsBoolean(),
                };
            }

            return productResume;
        }

        public static Quataza.Models.Synchronization.Activity ToActivity(this DataSnapshot db)
        {
            Quataza.Models.Synchronization.Activity activity = null;
            if (db != null)
            {
                // Products and Systems share the same child layout, so both go through
                // AsActivityProducts.
                activity = new Quataza.Models.Synchronization.Activity()
                {
                    Id = db.Child("id").Value?.ToString(),
                    Index = db.Child("index").AsInteger(),
                    Level = db.Child("level").AsInteger(),
                    Name = db.Child("name").Value?.ToString(),
                    Children = db.Child("children").AsStringList(),
                    Products = db.Child("products").AsActivityProducts(),
                    Systems = db.Child("systems").AsActivityProducts(),
                };
            }

            return activity;
        }

        public static bool AsBoolean(this DataSnapshot db)
        {
            // bool.TryParse ignores case, so "true" or "True" gives true. An absent value, "1" or
            // any other text leaves the out value false.
            bool.TryParse(db.Value?.ToString(), out var isValueTrue);
            return isValueTrue;
        }

        public static int AsInteger(this DataSnapshot db)
        {
            // An absent or non-integer value gives 0. For example, "12" gives 12, but "12.5" or a
            // number beyond the int range gives 0.
            int.TryParse(db.Value?.ToString(), out int value);
            return value;
        }

        public static MultiresImage AsMultiresImage(this DataSnapshot db)
        {
            // Always returns an object, even for an empty node; the medium key is stored as
            // Standard.
            return new MultiresImage
            {
                Low = db.Child("low").Value?.ToString(),
                Standard = db.Child("medium").Value?.ToString(),
                High = db.Child("high").Value?.ToString(),
            };
        }

        public static ChartImage AsChartImage(this DataSnapshot db)
        {
            // Child accepts a slash-separated path, so this reads the images node inside the value
            // child; the chart takes its title from the same value child.
            var multiresImage = db.Child("value/images").AsMultiresImage();
            return new ChartImage
            {
                Title = db.Child("value/title").Value?.ToString(),
                Low = multiresImage.Low,
                Standard = multiresImage.Standard,
                High = multiresImage.High,
            };
        }

        public static List<Document> AsDocuments(this DataSnapshot db)
        {
            var documents = new List<Document>();

            // With no children the empty list is returned, so callers never get null. Otherwise
            // there is one Document per child, in the snapshot's order.
            if (db.ChildrenCount > 0)
            {
                foreach (var documentsChild in db.Children.ToEnumerable())
                {
                    documents.Add(new Document()
                    {
                        Type = documentsChild.Child("type").Value?.ToString(),
                        Url = documentsChild.Child("url").Value?.ToString(),
                    });
                }
            }

            return documents;
        }

        public static ColorPalette AsColorPalette(this DataSnapshot db)
        {
            var colorPalette = new ColorPalette();

            // A single child is read through the key "0", so a lone child under any other key
            // yields empty fields and no chart images.
            if (db.ChildrenCount == 1)
            {
                var child = db.Child($"0");
                colorPalette.Id = child.Child("id").Value?.ToString();
                colorPalette.MainImage = child.Child("mainImage").AsMultiresImage();
                colorPalette.ChartImages = new List<ChartImage>();

                var chartImagesDb = child.Child("chartImages");
                // Chart images are read by index keys "0" up to ChildrenCount - 1; with three
                // children, keys 0, 1 and 2 are read. An absent index key gives a ChartImage with
                // null fields.
                for (var i = 0; i < chartImagesDb?.ChildrenCount; ++i)
                {
                    colorPalette.ChartImages?.Add(chartImagesDb.Child($"{i}").AsChartImage());
                }
            }
            else if (db.Children != null && db.ChildrenCount > 1)
            {
                foreach (var childDb in db.Children.ToEnumerable())
                {
                    // Id, MainImage and a new ChartImages list are set from a child only while Id
                    // is still null. For example, with children A (id "x") and B, the palette
                    // takes A's id and main image and holds A's charts followed by B's.
                    if (colorPalette.Id == null)
                    {
                        colorPalette.Id = childDb.Child("id").Value?.ToString();
                        colorPalette.MainImage = childDb.Child("mainImage").AsMultiresImage();
                        colorPalette.ChartImages = new List<ChartImage>();
                    }

                    var chartImagesDb = childDb.Child("chartImages");
                    for (var i = 0; i < chartImagesDb?.ChildrenCount; ++i)
                    {
                        colorPalette.ChartImages?.Add(chartImagesDb.Child($"{i}").AsChartImage());
                    }
                }
            }

            // With no children the palette has a null Id and a null ChartImages list.
            return colorPalette;
        }

        public static List<string> AsStringList(this DataSnapshot db)
        {
            var stringList = new List<string>();
            if (db.ChildrenCount > 0)
            {
                // Each child's value becomes one string in snapshot order; a child with no value
                // adds a null entry.
                stringList = db.Children.ToEnumerable().Select(i => i.Value?.ToString()).ToList();
            }

            return stringList;
        }

        public static List<ActivityProduct> AsActivityProducts(this DataSnapshot db)
        {
            var activityProductList = new List<ActivityProduct>();
            if (db.ChildrenCount > 0)
            {
                // The list follows the snapshot's order, not Index; a missing index becomes 0.
                activityProductList = db.Children.ToEnumerable().Select(i => new ActivityProduct()
                {
                    Index = i.Child("index").AsInteger(),
                    ProductId = i.Child("id").Value?.ToString(),
                }).ToList();
            }

            return activityProductList;
        }

        public static List<ProductInformation> AsProductInformation(this DataSnapshot db)
        {
            var productInformation = new List<ProductInformation>();

            if (db.ChildrenCount > 0)
            {
                foreach (var informationChild in db.Children.ToEnumerable())
                {
                    productInformation.Add(new ProductInformation()
                    {
                        Name = informationChild.Child("name").Value?.ToString(),
                        Content = informationChild.Child("content").Value?.ToString(),
                        Type = informationChild.Child("type").Value?.ToString(),
                    });
                }
            }

            return productInformation;
        }

        public static Tutorials AsTutorials(this DataSnapshot db)
        {
            return new Tutorials
            {
                Name = db.Child("name").Value?.ToString(),
                Steps = db.Child("lines").AsTutorialStep(),
            };
        }

        public static List<TutorialStep> AsTutorialStep(this DataSnapshot db)
        {
            var tutorialSteps = new List<TutorialStep>();

            if (db.ChildrenCount > 0)
            {
                foreach (var tutorialStepsChild in db.Children.ToEnumerable())
                {
                    // The step's Title is read from the name key.
                    tutorialSteps.Add(new TutorialStep()
                    {
                        Description = tutorialStepsChild.Child("description").Value?.ToString(),
                        Image = tutorialStepsChild.Child("image").Value?.ToString(),
                        Title = tutorialStepsChild.Child("name").Value?.ToString(),
                    });
                }
            }

            return tutorialSteps;
        }

        public static TutorialsContainer AsTutorialsContainer(this DataSnapshot db)
        {
            // Only the child at key "0" becomes Tutorials, and image is read as a sibling key; any
            // other child is ignored.
            return new TutorialsContainer
            {
                Tutorials = db.Child("0").AsTutorials(),
                Image = db.Child("image").Value?.ToString(),
            };
        }
    }
}
