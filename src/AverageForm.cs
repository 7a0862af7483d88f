/*
 * Declares an empty form type with no members or behaviour.
 */
using System;
using System.Windows.Forms;

namespace Kanjinkaname
{
    public class AverageForm : Form
    {
    }
}
