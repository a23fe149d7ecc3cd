using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ABCButtons;
using Xunit;
using G = o_lucky.o_lucky;

// The game through o_lucky.cs as the program starts it: a button is pressed by calling the OnClick that
// the code gave it, and what the window then holds is read. Tests run one at a time: the game is static state.
public class GameTests
{
    public GameTests()
    {
        Start();
    }

    // The program started anew, on a new window.
    static void Start()
    {
        GraphABC.GraphABC.CloseWindow();
        G.Run();
    }

    static ButtonABC[] Answers()
    {
        return new[] { G.otvet1, G.otvet2, G.otvet3, G.otvet4 };
    }

    static string[] Shown()
    {
        return GraphABC.GraphABC.Window().Objects.Select(o => o.Text).ToArray();
    }

    static string[] Texts()
    {
        return new[] { G.o1, G.o2, G.o3, G.o4 };
    }

    // The placeholder pictures are plain fills: one pixel tells which one is shown.
    static bool Shows(ABCObjects.PictureABC picture, string file)
    {
        return ((Bitmap)picture.Image).GetPixel(0, 0) == new Bitmap(GraphABC.GraphABC.FullPath(file)).GetPixel(0, 0);
    }

    // The main menu that ends a game: its result, and nothing left of the game or of the menus before it.
    static void AssertMainMenuAfterAGame()
    {
        Assert.Equal(new ABCObjects.ObjectABC[] { G.pozdr1, G.pozdr2, G.podsk1, G.podsk2, G.podsk3, G.vopros, G.otvet1, G.otvet2, G.otvet3, G.otvet4 },
            GraphABC.GraphABC.Window().Objects);
    }

    // Presses the button and looks at the window as soon as the code lets it be drawn: in the pause after
    // an answer, or while a message is open. Gives null when the code never lets it be drawn.
    static T During<T>(Action click, Func<T> look) where T : class
    {
        T seen = null;
        using (var timer = new System.Windows.Forms.Timer { Interval = 1 })
        {
            timer.Tick += (sender, e) => { seen = look(); if (seen != null) timer.Stop(); };
            timer.Start();
            Thread.Sleep(20);
            click();
        }
        return seen;
    }

    // The text of the message box that the click opens, which is then closed with OK; null when none opens.
    static string Message(Action click)
    {
        return During(click, () =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null)
                return null;
            var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
            return text;
        });
    }

    [Fact]
    public void MainMenu_ShowsTitleBoxLifelinesAndFourButtons()
    {
        var window = GraphABC.GraphABC.Window();
        Assert.Equal("Игра \"Кто хочет стать миллионером?\"", window.Text);
        Assert.Equal(new Size(640, 480), window.ClientSize);
        Assert.Equal(FormBorderStyle.FixedSingle, window.FormBorderStyle);
        Assert.NotNull(window.BackgroundImage);
        Assert.Equal(new[] { G.podsk1, G.podsk2, G.podsk3 }, window.Objects.OfType<ABCObjects.PictureABC>());
        Assert.Equal("Главное меню", G.vopros.Text);
        Assert.Equal(new[] { "Новая игра", "Правила игры", "О программе", "Выход" }, Answers().Select(b => b.Text));
    }

    [Fact]
    public void NewGame_ShowsQuestionOneItsAnswersAndSum100()
    {
        G.otvet1.OnClick();
        Assert.Equal(1, G.i);
        Assert.Equal(G.v, G.vopros.Text);
        Assert.Equal(Texts(), Answers().Select(b => b.Text));
        Assert.Equal("100", G.summa.Text);
        Assert.Equal(GraphABC.GraphABC.Window().Center(), G.summa.Center);
    }

    [Fact]
    public void RightAnswer_TurnsGreenThenNextQuestionWithSum200()
    {
        G.otvet1.OnClick();
        var right = G.y1;
        var colors = During(Answers()[right - 1].OnClick, () => Answers().Select(b => b.Color).ToArray());
        Assert.Equal(Color.Green, colors[right - 1]);
        Assert.Equal(2, G.i);
        Assert.Equal(G.v, G.vopros.Text);
        Assert.Equal("200", G.summa.Text);
    }

    [Fact]
    public void WrongAnswer_TurnsRedShowsSumWonAndReturnsToMainMenu()
    {
        G.otvet1.OnClick();
        Answers()[G.y1 - 1].OnClick();
        var wrong = G.y1 % 4 + 1;
        var colors = During(Answers()[wrong - 1].OnClick, () => Answers().Select(b => b.Color).ToArray());
        Assert.Equal(Color.Red, colors[wrong - 1]);
        Assert.Contains("Неправильно!", Shown());
        Assert.Contains("Вы выйграли 0 рублей", Shown());
        Assert.Equal("Главное меню", G.vopros.Text);
        Assert.Equal("Новая игра", G.otvet1.Text);
        AssertMainMenuAfterAGame();
    }

    [Fact]
    public void Win_FifteenRightAnswersWithTheirSums_ThenANewGameStartsAgain()
    {
        G.otvet1.OnClick();
        var sums = new List<string>();
        for (var question = 1; question <= 15; question++)
        {
            sums.Add(G.summa.Text);
            Answers()[G.y1 - 1].OnClick();
        }
        Assert.Equal("100 200 300 500 1000 2000 4000 8000 16000 32000 64000 125000 250000 500000 1000000".Split(' '), sums);
        Assert.Contains("Поздравляю!", Shown());
        Assert.Contains("Вы выйграли 1000000 рублей", Shown());
        Assert.Equal("Главное меню", G.vopros.Text);
        AssertMainMenuAfterAGame();

        G.otvet1.OnClick();
        Assert.Equal(1, G.i);
        Assert.DoesNotContain("Поздравляю!", Shown());
    }

    [Fact]
    public void FiftyFifty_BlanksTwoWrongAnswersAndKeepsTheRightOne()
    {
        G.otvet1.OnClick();
        var right = Texts()[G.y1 - 1];
        G.podskazka1.OnClick();
        var shown = Answers().Select(b => b.Text).ToArray();
        Assert.Equal(2, shown.Count(text => text == " "));
        Assert.Equal(right, shown[G.y1 - 1]);
        Assert.True(Shows(G.podsk1, "data\\no_50-50.png"));
    }

    [Fact]
    public void PhoneAFriend_NamesTheRightAnswer()
    {
        G.otvet1.OnClick();
        var right = Texts()[G.y1 - 1];
        Assert.Equal("Правильный ответ - " + right + ". Я уверен", Message(G.podskazka2.OnClick));
        Assert.True(Shows(G.podsk2, "data\\no_phone.png"));
    }

    [Fact]
    public void Audience_GivesTheRightAnswerTheHighestShare()
    {
        G.otvet1.OnClick();
        var answers = Texts();
        var message = Message(G.podskazka3.OnClick);
        Assert.All(answers, answer => Assert.Contains(answer + ": ", message));
        var shares = Regex.Matches(message, @"(\d+)%").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
        Assert.Equal(100, shares.Sum());
        Assert.Equal(G.y1 - 1, shares.IndexOf(shares.Max()));
        Assert.True(Shows(G.podsk3, "data\\no_audience.png"));
    }

    [Fact]
    public void Rules_ShowTenLinesOnYellowAndBackReturnsToMainMenu()
    {
        G.otvet2.OnClick();
        var lines = new[] { G.str01, G.str02, G.str03, G.str04, G.str05, G.str06, G.str07, G.str08, G.str09, G.str10 };
        var window = GraphABC.GraphABC.Window();
        Assert.Equal(Color.Yellow, window.BackColor);
        Assert.Null(window.BackgroundImage);
        Assert.All(lines, line => Assert.Contains(line, window.Objects));
        Assert.StartsWith("Для того, чтобы заработать миллион рублей", G.str01.Text);
        Assert.Equal("Назад", G.back.Text);

        G.back.OnClick();
        Assert.All(lines, line => Assert.DoesNotContain(line, window.Objects));
        Assert.DoesNotContain(G.back, window.Objects);
        Assert.NotNull(window.BackgroundImage);
        Assert.Equal("Новая игра", G.otvet1.Text);

        // After a game, only the rules and «Назад» are shown.
        G.otvet1.OnClick();
        Answers()[G.y1 % 4].OnClick();
        G.otvet2.OnClick();
        Assert.Equal(lines.Length + 1, window.Objects.Count);
    }

    [Fact]
    public void About_ShowsFiveLinesOnMoneyGreenAndBackReturnsToMainMenu()
    {
        G.otvet1.OnClick();
        Answers()[G.y1 % 4].OnClick();
        G.otvet3.OnClick();
        var lines = new[] { G.str01, G.str02, G.str03, G.str04, G.str05 };
        var window = GraphABC.GraphABC.Window();
        Assert.Equal(Color.FromArgb(192, 220, 192), window.BackColor);
        Assert.All(lines, line => Assert.Contains(line, window.Objects));
        Assert.Equal("Программировал: Dalnevel В.В.", G.str02.Text);
        Assert.Equal(lines.Length + 1, window.Objects.Count);

        G.back.OnClick();
        Assert.All(lines, line => Assert.DoesNotContain(line, window.Objects));
        Assert.DoesNotContain(G.back, window.Objects);
        Assert.Equal("Новая игра", G.otvet1.Text);
    }

    [Fact]
    public void Exit_ClosesTheWindow()
    {
        var window = GraphABC.GraphABC.Window();
        window.Show();
        G.otvet4.OnClick();
        Assert.True(window.IsDisposed);
    }

    [Fact]
    public void WrongAnswer_KeepsTheGuaranteedSum()
    {
        foreach (var (question, won) in new[] { (5, "0"), (6, "1000"), (10, "1000"), (11, "32000"), (15, "32000") })
        {
            Start();
            G.i = question - 1;
            G.otvet1.OnClick();
            Answers()[G.y1 % 4].OnClick();
            Assert.Contains("Неправильно!", Shown());
            Assert.Contains("Вы выйграли " + won + " рублей", Shown());
        }
        G.otvet1.OnClick();
        Assert.Equal(1, G.i);
    }

    [Fact]
    public void Lifelines_WorkOnceAGame_AndAgainInANewGame()
    {
        G.otvet1.OnClick();
        G.podskazka1.OnClick();
        Assert.NotNull(Message(G.podskazka2.OnClick));
        Assert.NotNull(Message(G.podskazka3.OnClick));
        var pictures = new[] { G.podsk1, G.podsk2, G.podsk3 };

        G.podskazka1.OnClick();
        Assert.Null(Message(G.podskazka2.OnClick));
        Assert.Null(Message(G.podskazka3.OnClick));
        Assert.Equal(pictures, new[] { G.podsk1, G.podsk2, G.podsk3 });

        Answers()[G.y1 % 4].OnClick();
        AssertMainMenuAfterAGame();
        G.otvet1.OnClick();
        Assert.Equal(1, G.i);
        Assert.All(new[] { G.podskazka1, G.podskazka2, G.podskazka3 }, b => Assert.Contains(b, GraphABC.GraphABC.Window().Objects));
        Assert.NotNull(Message(G.podskazka2.OnClick));
    }
}
