using System.Windows;
using System.Windows.Controls;
using MissionGenerator.Generators;
using MissionGenerator.Generators.MissionBlocks;
using MissionGenerator.Generators.MissionBlocks.Objects.Wings;
using MissionGenerator.Generators.MissionBlocks.Objects.Starships;
using MissionGenerator.Generators.Locations;
using Microsoft.Win32;
using MissionGenerator.Properties;

namespace MissionGenerator
{
    /// <summary>
    /// Interaction logic for GeneratorWindow.xaml
    /// </summary>
    public partial class GeneratorWindow : Window
    {
        /// <summary>
        /// Builds the main window, whose named controls (TemplateDropdown, the sliders,
        /// FileNameTextBox) are read by the handlers in GeneratorWindow.Handlers.cs.
        /// </summary>
        public GeneratorWindow()
        {
            // The named controls stay null until this loads the XAML.
            InitializeComponent();
        }



    }

}
