/*
 * Builds a small dialog in code and shows it modally from its own constructor, so constructing it
 * blocks until the dialog closes. When an assembly has been loaded, it reflects over that assembly
 * to list each overload of the chosen method with its parameter type names. OK stores the method
 * text in the shared context and then passes the parameter number to the main form's
 * instrumentSelectedWithParams.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Melsabex.Dottie
{
    /// <summary>
    /// Asks which method and which parameter number to trace for a method node, then has the
    /// main form write the directive. Shown modally by its constructor.
    /// </summary>
    public class TraceWithParameters : Form
    {
        private DottieContext dottieContext;
        private ComboBox methodComboBox;
        private NumericUpDown parameterNumericUpDown;

        public TraceWithParameters(ref DottieContext context, TreeNode methodNode, string assemblyText, string classText)
        {
            dottieContext = context;
            Label methodLabel = new Label();
            methodLabel.Text = "Assembly: " + assemblyText + "\r\nClass: " + classText + "\r\nMethod: " + methodNode.Text;
            methodLabel.Location = new Point(12, 9);
            methodLabel.Size = new Size(360, 45);
            methodComboBox = new ComboBox();
            methodComboBox.Name = "methodComboBox";
            methodComboBox.Location = new Point(12, 60);
            methodComboBox.Size = new Size(360, 21);
            // The box starts with the bare method name, so pressing OK without picking an overload
            // passes the name with no parameter list.
            methodComboBox.Text = methodNode.Text;
            // The overloads show which parameter each number stands for.
            if (dottieContext.lastLoadedAssembly != null)
            {
                // Only classes whose full name equals the class node's text are used, and
                // DeclaredOnly leaves out inherited methods. For Add(int) and Add(int, string) the
                // entries are "Add(Int32)" and "Add(Int32, String)", because Type.Name drops the
                // namespace. If nothing matches, the list stays empty.
                foreach (Type classType in new AssemblyExtractor(dottieContext.lastLoadedAssembly).getClasses().Where(c => c.FullName == classText))
                    foreach (MethodInfo method in classType.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (method.Name == methodNode.Text)
                            methodComboBox.Items.Add(method.Name + "(" + string.Join(", ", method.GetParameters().Select(p => p.ParameterType.Name)) + ")");
            }
            Label parameterLabel = new Label();
            parameterLabel.Text = "Parameter number";
            parameterLabel.Location = new Point(12, 92);
            parameterLabel.AutoSize = true;
            parameterNumericUpDown = new NumericUpDown();
            parameterNumericUpDown.Name = "parameterNumericUpDown";
            // Numbers count from one; NumericUpDown's default maximum of 100 applies.
            parameterNumericUpDown.Minimum = 1;
            parameterNumericUpDown.Location = new Point(120, 90);
            parameterNumericUpDown.Size = new Size(60, 20);
            Button okButton = new Button();
            okButton.Name = "okButton";
            okButton.Text = "OK";
            okButton.Location = new Point(216, 125);
            okButton.Click += new EventHandler(okButton_Click);
            Button cancelButton = new Button();
            cancelButton.Name = "cancelButton";
            cancelButton.Text = "Cancel";
            cancelButton.Location = new Point(297, 125);
            // Cancel closes the modal dialog through its DialogResult, with no handler, so nothing
            // is written.
            cancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { methodLabel, methodComboBox, parameterLabel, parameterNumericUpDown, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(384, 160);
            Text = "Instrument Selected with Parameters";
            // Blocks here until OK or Cancel closes the window.
            ShowDialog();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The method text reaches the main form only through the context, so it must be set
            // before the call.
            dottieContext.methodWithParams = methodComboBox.Text;
            dottieContext.appMainForm.instrumentSelectedWithParams((int)parameterNumericUpDown.Value);
            Close();
        }
    }
}
