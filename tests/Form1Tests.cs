/*
 * Tests drive the Windows Forms form only through its controls: they find buttons by name, click
 * them with PerformClick, and check the panels the form adds, moves, loads from data.txt and saves
 * back. The constructor makes a temporary directory the current one before building the form, and
 * Dispose undoes this in reverse order. Panels are read from the form's Controls collection.
 */
using Xunit;
using Zadatak07;

namespace Tests;

// Each test runs in a fresh working directory, since Form1 reads data.txt there at start and writes it on closing.
public class Form1Tests : IDisposable
{
    private readonly string oldDirectory = Directory.GetCurrentDirectory();
    private readonly string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly Form1 form;

    public Form1Tests()
    {
        Directory.CreateDirectory(directory);
        Directory.SetCurrentDirectory(directory);
        form = new Form1();
    }

    public void Dispose()
    {
        form.Dispose();
        // The old directory is restored before the delete, so the temporary directory is no longer
        // the current one when it is removed.
        Directory.SetCurrentDirectory(oldDirectory);
        Directory.Delete(directory, true);
    }

    /// <summary>
    /// An unknown name gives null here, and the call then fails.
    /// </summary>
    private void Click(string name) => ((Button)form.Controls[name]).PerformClick();

    /// <summary>
    /// The tests take index 0 as the first panel and the last index as the most recently added one,
    /// following Controls order.
    /// </summary>
    private List<Panel> Panels() => form.Controls.OfType<Panel>().ToList();

    [Fact]
    public void OpensWithItsFiveButtons()
    {
        form.Show();
        var texts = form.Controls.OfType<Button>().Where(b => b.Visible).Select(b => b.Text);
        Assert.Equal(new[] { "Desne", "Leve", "Doli", "Gori", "Dodaj panel" }, texts);
        Assert.Empty(Panels());
    }

    [Fact]
    public void StartBringsBackThePanelsFromDataTxt()
    {
        // Each line holds X|Y|R|G|B with a trailing separator, so the first line becomes a panel
        // at (10, 20) coloured (255, 0, 128).
        File.WriteAllLines("data.txt", new[] { "10|20|255|0|128|", "300|40|1|2|3|" });
        form.Show();
        var panels = Panels();
        Assert.Equal(new[] { new Point(10, 20), new Point(300, 40) }, panels.Select(p => p.Location));
        Assert.Equal(new[] { Color.FromArgb(255, 0, 128), Color.FromArgb(1, 2, 3) }, panels.Select(p => p.BackColor));
        Assert.All(panels, p => Assert.Equal(new Size(100, 100), p.Size));
        // Right leaves the second loaded panel at (300, 40), so loaded panels are not moved as the
        // last added one.
        Click("BtnRight");
        Assert.Equal(new Point(300, 40), panels[1].Location);
    }

    [Fact]
    public void AddPanelAddsASquareInsideTheClientArea()
    {
        form.Show();
        Click("BtnAddPanel");
        var first = Panels().Single();
        var firstLocation = first.Location;
        Assert.Equal(new Size(100, 100), first.Size);
        // The panel's bounds must lie fully inside the client area.
        Assert.True(form.ClientRectangle.Contains(first.Bounds));

        Click("BtnAddPanel");
        Assert.Equal(2, Panels().Count);
        Assert.Equal(firstLocation, first.Location);
    }

    [Fact]
    public void DirectionButtonsMoveOnlyTheLastAddedPanel()
    {
        form.Show();
        // With no panels, the direction buttons must change nothing and throw nothing.
        foreach (var name in new[] { "BtnRight", "BtnDown", "BtnLeft", "BtnUp" }) Click(name);
        Assert.Empty(Panels());

        Click("BtnAddPanel");
        Click("BtnAddPanel");
        var first = Panels()[0];
        var firstLocation = first.Location;
        var last = Panels()[1];
        var start = last.Location;
        Click("BtnRight");
        // Each press moves the panel 10 pixels, so Right, Down, Left, Up is a loop back to start.
        Assert.Equal(new Point(start.X + 10, start.Y), last.Location);
        Click("BtnDown");
        Assert.Equal(new Point(start.X + 10, start.Y + 10), last.Location);
        Click("BtnLeft");
        Assert.Equal(new Point(start.X, start.Y + 10), last.Location);
        Click("BtnUp");
        Assert.Equal(start, last.Location);
        Assert.Equal(firstLocation, first.Location);
    }

    [Fact]
    public void ClosingWritesThePanelsToDataTxt()
    {
        form.Show();
        Click("BtnAddPanel");
        Click("BtnAddPanel");
        // The expected lines are built while the panels are still alive, before Close.
        var expected = Panels().Select(p => $"{p.Location.X}|{p.Location.Y}|{p.BackColor.R}|{p.BackColor.G}|{p.BackColor.B}|").ToArray();
        form.Close();
        Assert.Equal(expected, File.ReadAllLines(Path.Combine(directory, "data.txt")));
    }
}
