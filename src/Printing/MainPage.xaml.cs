/*
 * Prints the tree view across pages by scrolling its ScrollViewer one viewport at a time and
 * printing PrintGrid for each page. The offsetY and totalHeight fields carry the scroll position
 * and content height between PrintPage callbacks, and each print resets them.
 */
using System.Windows;
using System.Windows.Controls;
using Printing.ServiceReference1;
using System.Windows.Printing;

namespace Printing
{
    public partial class MainPage : UserControl
    {
        private double offsetY;
        private double totalHeight;

        public MainPage()
        {
            InitializeComponent();
            DataContext = new NorthwindEntities();            
        }

        private void ButtonPrint_Click(object sender, RoutedEventArgs e)
        {
            offsetY = 0;
            totalHeight = 0;
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += doc_PrintPage;
            doc.Print("RadTreeView print");
        }

        void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.PageVisual = PrintGrid;
            // The content height is read on the first page only.
            if (totalHeight == 0)
            {
                totalHeight = treeView1.ScrollViewer.ExtentHeight;
            }
            treeView1.ScrollViewer.ScrollToVerticalOffset(offsetY);
            offsetY += treeView1.ScrollViewer.ViewportHeight;
            // For example, with extent 1000 and viewport 300, pages print at offsets 0, 300, 600
            // and 900, and printing stops once offsetY reaches 1200.
            e.HasMorePages = offsetY <= totalHeight;
        }

        private void ButtonScroll_Click(object sender, RoutedEventArgs e)
        {
            if (totalHeight == 0)
            {
                totalHeight = treeView1.ScrollViewer.ExtentHeight;
            }
            treeView1.ScrollViewer.ScrollToVerticalOffset(treeView1.ScrollViewer.VerticalOffset + treeView1.ScrollViewer.ViewportHeight);
            // ButtonPrint_Click zeroes offsetY, so manual scrolling does not change where printing
            // starts.
            offsetY += treeView1.ScrollViewer.ViewportHeight;

        }
    }
}
