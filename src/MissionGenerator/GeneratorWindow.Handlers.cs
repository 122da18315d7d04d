/*
 * Event handlers for the generator window. On load, the template dropdown is filled from
 * MGenerator.ListOfGenerators. The file button picks an output path through a save dialog. The
 * Save button runs GenerateMission, which takes the selected GeneratorInfo and creates a fresh
 * generator. It copies the slider and checkbox values into that generator, runs generation and
 * writes generator.Result to the chosen path. Failures in either stage appear as warning message
 * boxes, and a generation failure returns before any file is written.
 */
using System;
using System.IO;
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
        private void GeneratorWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // GenerateMission casts the selected item to GeneratorInfo, so any item of another
            // type counts as no selection.
            TemplateDropdown.ItemsSource = MGenerator.ListOfGenerators;
        }

        private void SelectFileNameButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog appends fs2 when the user types a name without an extension.
            var saveFileDialog =new SaveFileDialog(){DefaultExt = "fs2"};

            var result = saveFileDialog.ShowDialog();

            // ShowDialog returns bool?, so cancelling or closing the dialog leaves the earlier
            // path in the text box.
            if (result == true)
            {
                FileNameTextBox.Text = saveFileDialog.FileName;
            }
        }

        private void GenerateMission()
        {
            // This is null when nothing is selected.
            var selectedType = TemplateDropdown.SelectedItem as GeneratorInfo;

            if (selectedType == null)
            {
                MessageBox.Show("Выберите шаблон миссии!", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                // Each save builds a new generator from the stored factory, so no state carries
                // over from an earlier run.
                MGenerator generator = selectedType.Create();

                // Slider values are doubles, and the casts truncate them toward zero.
                generator.NumberOfVipers = (int)VipersSlider.Value;

                generator.NumberOfDamagedVipers = (int)DamagedVipersSlider.Value;

                generator.NumberOfRaiders = (int)CylonsSlider.Value;

                generator.CylonDelay = new Range((int)CylonsDelayMin.Value, (int)CylonsDelayMax.Value);

                generator.CylonInterval = (int)CylonsDelayBeetween.Value;

                generator.CylonGroupSize = (int)CylonsGroupSize.Value;

                // An indeterminate (null) checkbox state is treated as unchecked.
                generator.CylonsSafeDistance = CylonsKeepDistance.IsChecked ?? false;

                // Only these two exception types are turned into message boxes. Any other
                // exception propagates out of the handler.
                try
                {
                    generator.GenerateMission();
                }
                catch (GenerationException ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка при генерации миссии", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка при генерации миссии", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                try
                {
                    // CreateText creates or overwrites the file at the typed path, and disposing
                    // the writer flushes the text. An empty or invalid path throws, and the
                    // catches below handle it.
                    using (var output = File.CreateText(FileNameTextBox.Text))
                    {
                        output.Write(generator.Result);
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка при записи файла миссии", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка при записи файла миссии", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка при записи файла миссии", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                catch (NotSupportedException ex)
                {
                    MessageBox.Show(ex.Message, "Ошибка при записи файла миссии", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }           
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            GenerateMission();
        }
      
    }

}
