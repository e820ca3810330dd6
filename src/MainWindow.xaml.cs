/*
 * Fills a Telerik grid in the main window with ten items of random text and adds a column whose
 * cells each hold a button. The window sets the grid's rows from Item.Generate and then adds
 * MyButtonColumn, which builds or reuses a button per cell, shows a message box on click and
 * passes cell focus to the button.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

using Telerik.Windows.Controls;

namespace WpfApplication28
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // An ObservableCollection lets the grid follow later adds and removes.
            testGrid.ItemsSource = Item.Generate(10);
            testGrid.Columns.Add(new MyButtonColumn());

        }

    }//MainWindow



    public class Item
    {

        /// <summary>
        /// Shared by every Item, so all values come from one sequence.
        /// </summary>
        private static Random rnd = new Random();
        public string Prop1 { get; set; }
        public string Prop2 { get; set; }

        public Item()
        {
            // rnd.Next(100) returns 0 to 99, so the text runs from Item0 to Item99.
            this.Prop1 = string.Format("Item{0}", rnd.Next(100));
            this.Prop2 = string.Format("Item{0}", rnd.Next(100));
        }
        public static ObservableCollection<Item> Generate(int count)
        {

            ObservableCollection<Item> list = new ObservableCollection<Item>();
            for (int i = 0; i < count; i++)
            {
                list.Add(new Item());
            }
            return list;
        }//Generate

    }//Item

    public class MyButtonColumn : Telerik.Windows.Controls.GridViewColumn
    {
        public override FrameworkElement CreateCellElement(Telerik.Windows.Controls.GridView.GridViewCell cell, object dataItem)
        {

            // Reusing an existing button means its handlers are attached only once.
            RadButton button = cell.Content as RadButton;
            if (button == null)
            {
                button = new RadButton();
                button.Content = "Button";
                cell.GotFocus += new RoutedEventHandler(cell_GotFocus);
                button.Click += new RoutedEventHandler(button_Click);
            }

            return button;
        }//Public Override FrameWorkElement...


        void button_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Clicked!");
        }//button_Click

        /// <summary>
        /// First throws if the cell holds no RadButton.
        /// </summary>
        void cell_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as DependencyObject).ChildrenOfType<RadButton>().First().Focus();
        }//cell_GotFocus


    }//MyButtonColumn





}//namespace...
