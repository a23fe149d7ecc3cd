/*
 * Runs a fifteen-question quiz game in a fixed 640 by 480 GraphABC window, with a main menu, a
 * rules screen, an info screen and three lifelines usable once per game. All state lives in static
 * fields. Each screen destroys the widgets the previous one made and builds its own, and integer
 * flags record which widgets exist so later screens know what to remove. Control flows through
 * click handlers: the menu's first button starts game, which raises the question counter i, fills
 * the question, answers and prize from one of three round methods, and rebuilds the answer
 * buttons. Each answer handler compares its slot with the stored right slot y1. A right answer
 * goes to otvet_vern, which loops back to game or ends in pobeda after question 15; a wrong one
 * goes to otvet_nevern, which shows the amount kept and returns to main_menu.
 */
using System.Drawing;
using ABCButtons;
using ABCObjects;

namespace o_lucky
{
    /// <summary>
    /// Holds the whole game as static members, so there is a single game state and every handler
    /// reads and writes the same fields.
    /// </summary>
    public class o_lucky
    {
        /// <summary>
        /// spr and prg count visits to the rules and info screens and tell main_menu which texts to
        /// destroy. i is the current question number, 1 to 15. s marks that summa exists. p1 to p3
        /// are 1 while a lifeline is unused. x marks that pozdr1 and pozdr2 exist. y is the random
        /// question pick, y1 the slot of the right answer, and z the slot that was clicked.
        /// </summary>
        public static int spr, prg, i, s, p1, p2, p3, x, y, y1, z;
        /// <summary>
        /// v holds the question text, o1 to o4 the four answer texts and s1 the prize for the
        /// current question. The round methods write them; game, the lifelines and the two result
        /// handlers read them.
        /// </summary>
        public static string v, o1, o2, o3, o4, s1;
        /// <summary>
        /// The three lifeline pictures; once a lifeline is used, its picture is replaced by an
        /// image whose file name starts with no_.
        /// </summary>
        public static PictureABC podsk1, podsk2, podsk3;
        /// <summary>
        /// Text box that shows the menu title or the current question. It stays across questions
        /// and is destroyed only when a game ends or the rules or info screen opens.
        /// </summary>
        public static RoundRectABC vopros;
        /// <summary>
        /// otvet1 to otvet4 are reused: in the menu they are the four menu buttons, during play the
        /// four answer buttons. podskazka1 to podskazka3 are hidden click areas over the lifeline
        /// pictures, and back leaves the rules or info screen.
        /// </summary>
        public static ButtonABC otvet1, otvet2, otvet3, otvet4, back, podskazka1, podskazka2, podskazka3;
        /// <summary>
        /// Lines of the rules screen (all ten) or the info screen (first five only); which of them
        /// exist is recorded by spr and prg.
        /// </summary>
        public static TextABC str01, str02, str03, str04, str05, str06, str07, str08, str09, str10;
        /// <summary>
        /// summa shows the prize for the current question; pozdr1 and pozdr2 show the end-of-game
        /// message and stay over the menu until the next screen change.
        /// </summary>
        public static TextABC summa, pozdr1, pozdr2;

        /// <summary>
        /// Builds the main menu and resets per-game state, tearing down whichever info screen led
        /// here. It runs at start-up, as the back button handler and after a win or a loss, so it
        /// removes only what spr and prg say exists.
        /// </summary>
        public static void main_menu()
        {
            // Each new game starts with all three lifelines available, no prize text and question
            // counter 0, so the first game call moves to question 1.
            p1 = 1;
            p2 = 1;
            p3 = 1;
            s = 0;
            i = 0;
            // Redraws the background from the image file, replacing the plain colour the rules or
            // info screen painted.
            GraphABC.GraphABC.LoadWindow("data\\fon.jpg");
            // prg is 1 only on return from the info screen, which made five lines and a back
            // button. Resetting it lets the next visit count from 0 again; spr is cleared as well.
            if (prg == 1)
            {
                spr = 0;
                str01.Destroy();
                str02.Destroy();
                str03.Destroy();
                str04.Destroy();
                str05.Destroy();
                back.Destroy();
                prg = 0;
            }
            // spr is 1 on return from the rules screen, which made all ten lines plus back.
            if (spr == 1)
            {
                prg = 0;
                str01.Destroy();
                str02.Destroy();
                str03.Destroy();
                str04.Destroy();
                str05.Destroy();
                str06.Destroy();
                str07.Destroy();
                str08.Destroy();
                str09.Destroy();
                str10.Destroy();
                back.Destroy();
                spr = 0;
            }
            // All widget coordinates below assume this fixed 640 by 480 size.
            GraphABC.GraphABC.SetWindowSize(640, 480);
            GraphABC.GraphABC.Window().Title = "Игра \"Кто хочет стать миллионером?\"";
            GraphABC.GraphABC.Window().IsFixedSize = true;
            // Lifeline pictures sit at x 40, 249 and 458. The hidden buttons made in game use the
            // same corners and a 135 by 88 area, so they lie over these pictures.
            podsk1 = new PictureABC(40, 20, "data\\50-50.png");
            podsk2 = new PictureABC(249, 20, "data\\phone.png");
            podsk3 = new PictureABC(458, 20, "data\\audience.png");
            // Question box spans x 20 to 620 and y 275 to 350, above the two rows of buttons at y
            // 375 and 425.
            vopros = new RoundRectABC(20, 275, 600, 75, 15, Color.Black);
            vopros.FontColor = Color.Yellow;
            vopros.TextScale = 0.45;
            vopros.BorderColor = Color.White;
            vopros.Text = "Главное меню";
            // Menu buttons use the same four slots as the answer buttons: left column at x 20,
            // right column at x 325.
            otvet1 = new ButtonABC(20, 375, 290, 40, "Новая игра", Color.Black);
            otvet1.FontColor = Color.Yellow;
            otvet1.BorderColor = Color.White;
            // The menu buttons lead to game, spravka, avtor and exit_game; game destroys these
            // buttons before it creates the answer buttons in the same fields.
            otvet1.OnClick = game;
            otvet2 = new ButtonABC(20, 425, 290, 40, "Правила игры", Color.Black);
            otvet2.FontColor = Color.Yellow;
            otvet2.OnClick = spravka;
            otvet2.BorderColor = Color.White;
            otvet3 = new ButtonABC(325, 375, 290, 40, "О программе", Color.Black);
            otvet3.FontColor = Color.Yellow;
            otvet3.OnClick = avtor;
            otvet3.BorderColor = Color.White;
            otvet4 = new ButtonABC(325, 425, 290, 40, "Выход", Color.Black);
            otvet4.FontColor = Color.Yellow;
            otvet4.BorderColor = Color.White;
            otvet4.OnClick = exit_game;
        }

        /// <summary>
        /// Moves to the next question. It clears the previous prize text and any end message,
        /// replaces the buttons in the four slots with new answer buttons, and recreates the hidden
        /// areas of unused lifelines. It runs from the menu's first button and from otvet_vern
        /// after each right answer.
        /// </summary>
        public static void game()
        {
            // s is 0 only before the first question of a game, when no summa has been made yet.
            if (s == 1)
                summa.Destroy();
            // x is set once a win or loss message was shown, which is the case when a new game
            // starts from the menu after one has ended.
            if (x == 1)
            {
                pozdr1.Destroy();
                pozdr2.Destroy();
            }
            // Removes the buttons in the four slots (menu buttons on the first question) before
            // new ones are made there.
            otvet1.Destroy();
            otvet2.Destroy();
            otvet3.Destroy();
            otvet4.Destroy();
            // i picks the tier: 1 to 5 use raund_1, 6 to 10 raund_2, 11 and above raund_3. For
            // example, after four right answers i becomes 5, still raund_1 with prize 1000; the
            // next right answer makes it 6 and switches to raund_2.
            i += 1;
            if (i < 6)
                raund_1();
            else if (i > 10)
                raund_3();
            else
                raund_2();
            // s1 was just set by the round method for this i, so the text shows the prize of the
            // question now on screen; it is made at the origin and then centred in the window.
            summa = new TextABC(0, 0, 20, s1, Color.White);
            summa.Center = GraphABC.GraphABC.Window().Center();
            // Larger text than the 0.45 used for the menu title.
            vopros.TextScale = 0.75;
            vopros.Text = v;
            // Same slots as the menu buttons; the captions are the answers o1 to o4 the round
            // method just set.
            otvet1 = new ButtonABC(20, 375, 290, 40, o1, Color.Black);
            otvet1.FontColor = Color.Yellow;
            otvet1.BorderColor = Color.White;
            // Each answer button stores its own slot number in z before checking it against y1.
            otvet1.OnClick = otvet1_prin;
            otvet2 = new ButtonABC(20, 425, 290, 40, o2, Color.Black);
            otvet2.FontColor = Color.Yellow;
            otvet2.BorderColor = Color.White;
            otvet2.OnClick = otvet2_prin;
            otvet3 = new ButtonABC(325, 375, 290, 40, o3, Color.Black);
            otvet3.FontColor = Color.Yellow;
            otvet3.BorderColor = Color.White;
            otvet3.OnClick = otvet3_prin;
            otvet4 = new ButtonABC(325, 425, 290, 40, o4, Color.Black);
            otvet4.FontColor = Color.Yellow;
            otvet4.BorderColor = Color.White;
            otvet4.OnClick = otvet4_prin;
            // A used lifeline gets no hidden area, so its picture has no handler for the rest of
            // this game.
            if (p1 == 1)
            {
                podskazka1 = new ButtonABC(40, 20, 135, 88, " ", Color.Black);
                // Hidden so only the picture beneath is seen; its OnClick is the matching lifeline
                // handler.
                podskazka1.Visible = false;
                podskazka1.OnClick = podskaska1;
            }
            if (p2 == 1)
            {
                podskazka2 = new ButtonABC(249, 20, 135, 88, " ", Color.Black);
                podskazka2.Visible = false;
                podskazka2.OnClick = podskaska2;
            }
            if (p3 == 1)
            {
                podskazka3 = new ButtonABC(458, 20, 135, 88, " ", Color.Black);
                podskazka3.Visible = false;
                podskazka3.OnClick = podskaska3;
            }
        }

        /// <summary>
        /// Ends a game after the fifteenth right answer: removes the game widgets, shows the
        /// winning message and rebuilds the menu beneath it. The lifeline areas are not touched
        /// here because otvet_vern clears them before calling this method.
        /// </summary>
        public static void pobeda()
        {
            // Tells game, spravka and avtor that pozdr1 and pozdr2 exist and must be destroyed on
            // the next screen change.
            x = 1;
            otvet1.Destroy();
            otvet2.Destroy();
            otvet3.Destroy();
            otvet4.Destroy();
            summa.Destroy();
            podsk1.Destroy();
            podsk2.Destroy();
            podsk3.Destroy();
            // vopros and the lifeline pictures are removed because main_menu creates new ones.
            vopros.Destroy();
            pozdr1 = new TextABC(200, 150, 30, "Поздравляю!", Color.Yellow);
            pozdr2 = new TextABC(100, 200, 25, "Вы выйграли 1000000 рублей", Color.Orange);
            // main_menu does not touch pozdr1 and pozdr2, so the message stays on screen over the
            // menu.
            main_menu();
        }

        /// <summary>
        /// Handles a right answer: repaints the clicked slot green, holds it for three seconds,
        /// clears the answer buttons and lifeline areas, then either finishes the game or asks the
        /// next question. z selects the slot to repaint; the green button has no OnClick, so that
        /// slot cannot be clicked again.
        /// </summary>
        public static void otvet_vern()
        {
            if (z == 1)
            {
                otvet1.Destroy();
                otvet1 = new ButtonABC(20, 375, 290, 40, o1, Color.Green);
            }
            if (z == 2)
            {
                otvet2.Destroy();
                otvet2 = new ButtonABC(20, 425, 290, 40, o2, Color.Green);
            }
            if (z == 3)
            {
                otvet3.Destroy();
                otvet3 = new ButtonABC(325, 375, 290, 40, o3, Color.Green);
            }
            if (z == 4)
            {
                otvet4.Destroy();
                otvet4 = new ButtonABC(325, 425, 290, 40, o4, Color.Green);
            }
            // Blocks this handler for 3000 ms so the colour is shown before the buttons are
            // cleared.
            PABCSystem.PABCSystem.Sleep(3000);
            otvet1.Destroy();
            otvet2.Destroy();
            otvet3.Destroy();
            otvet4.Destroy();
            // The lifeline areas are rebuilt by game only for lifelines still unused.
            podskazka1.Destroy();
            podskazka2.Destroy();
            podskazka3.Destroy();
            // i is the number of the question just answered, and only the fifteenth wins. For i
            // from 1 to 14, game raises i and shows the next question.
            if (i == 15)
                pobeda();
            else
                game();
        }

        /// <summary>
        /// Handles a wrong answer: repaints the clicked slot red, shows the amount kept, waits
        /// three seconds, removes every game widget and returns to the menu, leaving the message
        /// visible.
        /// </summary>
        public static void otvet_nevern()
        {
            // Set before the message texts are made so that the next screen change destroys them.
            x = 1;
            summa.Destroy();
            // The clicked slot is rebuilt in red with no handler, so no second answer can be given
            // during the pause.
            if (z == 1)
            {
                otvet1.Destroy();
                otvet1 = new ButtonABC(20, 375, 290, 40, o1, Color.Red);
            }
            if (z == 2)
            {
                otvet2.Destroy();
                otvet2 = new ButtonABC(20, 425, 290, 40, o2, Color.Red);
            }
            if (z == 3)
            {
                otvet3.Destroy();
                otvet3 = new ButtonABC(325, 375, 290, 40, o3, Color.Red);
            }
            if (z == 4)
            {
                otvet4.Destroy();
                otvet4 = new ButtonABC(325, 425, 290, 40, o4, Color.Red);
            }
            // The amount kept is the last guaranteed level below question i. A wrong answer on
            // questions 1 to 5 keeps 0, on 6 to 10 keeps 1000 (the prize of question 5), and on 11
            // to 15 keeps 32000 (the prize of question 10). For example, a wrong answer to
            // question 8 shows 1000.
            if (i < 6)
            {
                pozdr1 = new TextABC(190, 150, 30, "Неправильно!", Color.Yellow);
                pozdr2 = new TextABC(150, 200, 25, "Вы выйграли 0 рублей", Color.Orange);
            }
            else if (i < 11)
            {
                pozdr1 = new TextABC(200, 150, 30, "Неправильно!", Color.Yellow);
                pozdr2 = new TextABC(125, 200, 25, "Вы выйграли 1000 рублей", Color.Orange);
            }
            else if (i < 16)
            {
                pozdr1 = new TextABC(200, 150, 30, "Неправильно!", Color.Yellow);
                pozdr2 = new TextABC(115, 200, 25, "Вы выйграли 32000 рублей", Color.Orange);
            }
            // Same three-second hold as otvet_vern, so the red slot and the message are seen
            // before the widgets go.
            PABCSystem.PABCSystem.Sleep(3000);
            otvet1.Destroy();
            otvet2.Destroy();
            otvet3.Destroy();
            otvet4.Destroy();
            podskazka1.Destroy();
            podskazka2.Destroy();
            podskazka3.Destroy();
            // Unlike otvet_vern, the pictures and question box are removed too, since main_menu
            // builds fresh ones.
            podsk1.Destroy();
            podsk2.Destroy();
            podsk3.Destroy();
            vopros.Destroy();
            // The counter i and the lifeline flags are reset inside main_menu, so the next game
            // starts from question 1.
            main_menu();
        }

        /// <summary>
        /// The four answer handlers differ only in the slot number stored in z, which otvet_vern or
        /// otvet_nevern later reads to colour the clicked slot.
        /// </summary>
        public static void otvet4_prin()
        {
            z = 4;
            if (y1 == z) otvet_vern();
            else otvet_nevern();
        }

        public static void otvet3_prin()
        {
            z = 3;
            if (y1 == z) otvet_vern();
            else otvet_nevern();
        }

        public static void otvet2_prin()
        {
            z = 2;
            if (y1 == z) otvet_vern();
            else otvet_nevern();
        }

        public static void otvet1_prin()
        {
            z = 1;
            if (y1 == z) otvet_vern();
            else otvet_nevern();
        }

        /// <summary>
        /// Fills v, o1 to o4 and y1 for questions 11 to 15 from a pool of 21 questions, and sets s1
        /// to this question's prize. The pick is random on every call, so one question can come up
        /// more than once in a game.
        /// </summary>
        public static void raund_3()
        {
            // The random value selects one branch; the branches cover 0 to 20, and each of them
            // sets all five question fields.
            y = PABCSystem.PABCSystem.Random(21);
            // i is 11 to 15 here, since game calls this method only when i is above 10 and the
            // game ends after question 15.
            if (i == 11) s1 = "64000"; else
            if (i == 12) s1 = "125000"; else
            if (i == 13) s1 = "250000"; else
            if (i == 14) s1 = "500000"; else
            if (i == 15) s1 = "1000000";
            if (y == 0)
            {
                v = "Каково число фирменных моделей куклы Барби?";
                o1 = "Около 100";
                o2 = "Около 150";
                o3 = "Около 200";
                o4 = "Около 250";
                // y1 is the slot, 1 to 4, of the right answer among o1 to o4; the answer handlers
                // and all three lifelines compare against it.
                y1 = 3;
            }
            if (y == 1)
            {
                v = "На какой срок был впервые в Италии введен карантин для судов?";
                o1 = "На 10 дней";
                o2 = "На 20 дней";
                o3 = "На 30 дней";
                o4 = "На 40 дней";
                y1 = 4;
            }
            if (y == 2)
            {
                v = "На какой высоте находится горная вершина Аконкагуа";
                o1 = "6940 м";
                o2 = "6950 м";
                o3 = "6960 м";
                o4 = "6970 м";
                y1 = 3;
            }
            if (y == 3)
            {
                v = "Когда Панамский канал был официально открыт?";
                o1 = "В 1917 г.";
                o2 = "В 1918 г.";
                o3 = "В 1919 г.";
                o4 = "В 1920 г.";
                y1 = 4;
            }
            if (y == 4)
            {
                v = "Кто автор произведения \"Танец Рыцарей\"? ";
                o1 = "Качини";
                o2 = "Чайковский";
                o3 = "Глинка";
                o4 = "Прокофьев";
                y1 = 4;
            }
            if (y == 5)
            {
                v = "Что не написал Чайковский?";
                o1 = "Ундина";
                o2 = "Манфред";
                o3 = "Фортуна";
                o4 = "Фатум";
                y1 = 3;
            }
            if (y == 6)
            {
                v = "Где были найдены первые неандертальцы?";
                o1 = "В Германии";
                o2 = "В Австрии";
                o3 = "В Дании";
                o4 = "В Румынии";
                y1 = 1;
            }
            if (y == 7)
            {
                v = "За заслуги в какой области науки получил Нобелевскую премию Василий Леонтьев?";
                o1 = "Экология";
                o2 = "Экономика";
                o3 = "Астрономия";
                o4 = "Ботаника";
                y1 = 2;
            }
            if (y == 8)
            {
                v = "Кто написал стихотворение \"К Сикстинской мадонне\"?";
                o1 = "Лермонтов";
                o2 = "Тютчев";
                o3 = "Фет";
                o4 = "Некрасов";
                y1 = 3;
            }
            if (y == 9)
            {
                v = "Незваному гостю в Англии подавали";
                o1 = "Холодную баранью лопатку";
                o2 = "Холодную ножку индейки";
                o3 = "Теплую куриную ножку";
                o4 = "Чай без сахара";
                y1 = 1;
            }
            if (y == 10)
            {
                v = "Кто сочинил оперу \"Тихий Дон\"?";
                o1 = "Глинка";
                o2 = "Держинский";
                o3 = "Муссорский";
                o4 = "Чайковский";
                y1 = 2;
            }
            if (y == 11)
            {
                v = " Что называл своей \"законной женой\" А.П.Чехов";
                o1 = "Биологию";
                o2 = "Астрономию";
                o3 = "Ботанику";
                o4 = "Медицину";
                y1 = 4;
            }
            if (y == 12)
            {
                v = "Кто выражался: \"Лучше один Распутин, чем десять истерик на день\"?";
                o1 = "Перешкевич";
                o2 = "Ростов";
                o3 = "Юсупов";
                o4 = "Николай II";
                y1 = 4;
            }
            if (y == 13)
            {
                v = "Где находится Антитавр?";
                o1 = "В Италии";
                o2 = "В Греции";
                o3 = "В Турции";
                o4 = "В Алжире";
                y1 = 3;
            }
            if (y == 14)
            {
                v = "Первый в СССР профессиональный вокально-инструментальный ансамбль - это:";
                o1 = "Песняры";
                o2 = "Поющие гитары";
                o3 = "Веселые ребята";
                o4 = "Самоцветы";
                y1 = 2;
            }
            if (y == 15)
            {
                v = "Он изобрел первый термометр?";
                o1 = "Цельсий";
                o2 = "Кельвин";
                o3 = "Галилей";
                o4 = "Клапейрон";
                y1 = 3;
            }
            if (y == 16)
            {
                v = "Сколько времени длилась \"битва народов\"?";
                o1 = "4 дня";
                o2 = "5 дней";
                o3 = "6 дней";
                o4 = "1 неделю";
                y1 = 1;
            }
            if (y == 17)
            {
                v = "Эквинофобия - это боязнь кого?";
                o1 = "Собак";
                o2 = "Быков";
                o3 = "Лощадей";
                o4 = "Мышей";
                y1 = 3;
            }
            if (y == 18)
            {
                v = "Настоящая фамилия Сергея Лемоха из группы \"КАР-МЭН\"";
                o1 = "Яблоков";
                o2 = "Грушевский";
                o3 = "Помидоров";
                o4 = "Огурцов";
                y1 = 4;
            }
            if (y == 19)
            {
                v = "Какая высота (с антенной) Останкинской башни?";
                o1 = "520 м";
                o2 = "530 м";
                o3 = "540 м";
                o4 = "550 м";
                y1 = 3;
            }
            if (y == 20)
            {
                v = "Коньяк \"Метакса\" в Греции пьют только на ...";
                o1 = "Свадьбах";
                o2 = "Рождении ребенка";
                o3 = "Похоронах";
                o4 = "Юбилеях";
                y1 = 3;
            }
        }

        /// <summary>
        /// Same scheme as raund_3 for questions 6 to 10, with its own pool of 21 questions and
        /// prizes from 2000 to 32000.
        /// </summary>
        public static void raund_2()
        {
            y = PABCSystem.PABCSystem.Random(21);
            // The prize for question 10, 32000, is also the amount otvet_nevern shows for a loss
            // on questions 11 to 15.
            if (i == 6) s1 = "2000"; else
            if (i == 7) s1 = "4000"; else
            if (i == 8) s1 = "8000"; else
            if (i == 9) s1 = "16000"; else
            if (i == 10) s1 = "32000";
            if (y == 0)
            {
                v = "Какое число делится на 9 без остатка?";
                o1 = "1597532684";
                o2 = "4561237892";
                o3 = "1013121450";
                o4 = "7536842984";
                y1 = 3;
            }
            if (y == 1)
            {
                v = "Что символизировал меч в Древней Руси?";
                o1 = "Оборону";
                o2 = "Защиту";
                o3 = "Войну";
                o4 = "Мир";
                y1 = 3;
            }
            if (y == 2)
            {
                v = "Страна, из которой происходит автор романа \"Сто лет одиночества\"";
                o1 = "Бразилия";
                o2 = "Колумбия";
                o3 = "Венесуела";
                o4 = "Мексика";
                y1 = 2;
            }
            if (y == 3)
            {
                v = "Кто исполнял песню \"Держи меня, соломинка, держи!\"?";
                o1 = "А.Герман";
                o2 = "А.Пугачева";
                o3 = "С.Ротару";
                o4 = "Э.Пьеха";
                y1 = 2;
            }
            if (y == 4)
            {
                v = "Что такое Плеяды? ";
                o1 = "Безумное столкновение";
                o2 = "Озомбированная стая";
                o3 = "Рассеянное скопление";
                o4 = "Научный сбор";
                y1 = 3;
            }
            if (y == 5)
            {
                v = "Как выглядит цвет \"электрик\"?";
                o1 = "Лилово-зеленый";
                o2 = "Желто-оранжевый";
                o3 = "Голубовато-синий";
                o4 = "Алавато-красный";
                y1 = 3;
            }
            if (y == 6)
            {
                v = "Что такое горлянка?";
                o1 = "Гарбуз";
                o2 = "Тыква";
                o3 = "Кабачок";
                o4 = "Огурец";
                y1 = 2;
            }
            if (y == 7)
            {
                v = "Как переводится название \"Буркина-Фасо\" ?";
                o1 = "Земля добрых людей";
                o2 = "Земля красивых людей";
                o3 = "Земля честных людей";
                o4 = "Земля умных людей";
                y1 = 3;
            }
            if (y == 8)
            {
                v = "В каком городе находится ГРАНД ОПЕРА";
                o1 = "Лондон";
                o2 = "Берлин";
                o3 = "Париж";
                o4 = "Мадрид";
                y1 = 3;
            }
            if (y == 9)
            {
                v = "Какому композитору посвящена песня Falco \"Amateur\"";
                o1 = "Григу";
                o2 = "Моцарту";
                o3 = "Бетховену";
                o4 = "Баху";
                y1 = 2;
            }
            if (y == 10)
            {
                v = "Как звали первую солистку группы \"Слот\"";
                o1 = "Дария Ставрович";
                o2 = "Теона Дольникова";
                o3 = "Ульяна Елина";
                o4 = "Лусинэ Геворкян";
                y1 = 2;
            }
            if (y == 11)
            {
                v = "Кто такой Архилох?";
                o1 = "Древнегреческий воин";
                o2 = "Древнегреческий поэт";
                o3 = "Древнегреческий философ";
                o4 = "Древнегреческий правитель";
                y1 = 2;
            }
            if (y == 12)
            {
                v = "Футбольный клуб, за который играл легендарный Эдуард Стрельцов.";
                o1 = "Динамо";
                o2 = "ЦСКА";
                o3 = "Торпеда";
                o4 = "Спартак";
                y1 = 3;
            }
            if (y == 13)
            {
                v = "Что такое пармезан?";
                o1 = "Майонез";
                o2 = "Масло";
                o3 = "Сыр";
                o4 = "Кетчуп";
                y1 = 3;
            }
            if (y == 14)
            {
                v = "Кто такая \"Любимица Клаппа\"?";
                o1 = "Вишня";
                o2 = "Слива";
                o3 = "Груша";
                o4 = "Смородина";
                y1 = 3;
            }
            if (y == 15)
            {
                v = "Потофобия - это боязнь...";
                o1 = "Курения";
                o2 = "Алкоголя";
                o3 = "Наркомании";
                o4 = "Таксикомании";
                y1 = 2;
            }
            if (y == 16)
            {
                v = "Плакофобия - это боязнь...";
                o1 = "Таранных камней";
                o2 = "Больших камней";
                o3 = "Могильных камней";
                o4 = "Драгоценных камней";
                y1 = 3;
            }
            if (y == 17)
            {
                v = "Какой статус занимал Плейшнер в научном мире?";
                o1 = "Ассистент профессора";
                o2 = "Доктор наук";
                o3 = "Профессор";
                o4 = "Сумашедший ученный";
                y1 = 3;
            }
            if (y == 18)
            {
                v = "Роман \"Василий Теркин\" написал";
                o1 = "Жуковский";
                o2 = "Достоевский";
                o3 = "Твардовский";
                o4 = "Толстой";
                y1 = 3;
            }
            if (y == 19)
            {
                v = "Кто выразился фразой: \"Природой брак не предусмотрен\"?";
                o1 = "Сталин";
                o2 = "Гитлер";
                o3 = "Наполеон";
                o4 = "Линкольн";
                y1 = 3;
            }
            if (y == 20)
            {
                v = "В честь какого ученого назван знаменитый треугольник";
                o1 = "Ньютона";
                o2 = "Паскаля";
                o3 = "Доламбера";
                o4 = "Вольта";
                y1 = 2;
            }
        }

        /// <summary>
        /// Same scheme for questions 1 to 5, with prizes from 100 to 1000; it also marks that a
        /// prize text is about to exist.
        /// </summary>
        public static void raund_1()
        {
            // From here until main_menu resets it, s stays 1, so every later game call destroys
            // the previous summa before making a new one.
            s = 1;
            y = PABCSystem.PABCSystem.Random(21);
            // Question 5 is worth 1000, the amount kept after a loss on questions 6 to 10.
            if (i == 1) s1 = "100"; else
            if (i == 2) s1 = "200"; else
            if (i == 3) s1 = "300"; else
            if (i == 4) s1 = "500"; else
            if (i == 5) s1 = "1000";
            if (y == 0)
            {
                v = "Что написал Достоевский?";
                o1 = "Идиот";
                o2 = "Деревня Дураков";
                o3 = "Придурки из Хазарда";
                o4 = "Тупой и еще тупее";
                y1 = 1;
            }
            if (y == 1)
            {
                v = "Как называется один из главных механизмов ткацкого станка?";
                o1 = "Банан";
                o2 = "Батан";
                o3 = "Батон";
                o4 = "Балон";
                y1 = 2;
            }
            if (y == 2)
            {
                v = "Принц Монако Альберт основал ...";
                o1 = "Интернет";
                o2 = "Интерпол";
                o3 = "Интернат";
                o4 = "Интервенс";
                y1 = 2;
            }
            if (y == 3)
            {
                v = "Один из флагов международного свода сигналов называется ...";
                o1 = "Мама";
                o2 = "Папа";
                o3 = "Баба";
                o4 = "Дед";
                y1 = 2;
            }
            if (y == 4)
            {
                v = "По призывам Минздрава, человек должен мыть фрукты и руки. Когда? ";
                o1 = "До еды";
                o2 = "После еды";
                o3 = "Во время еды";
                o4 = "Перед сном";
                y1 = 1;
            }
            if (y == 5)
            {
                v = "Какой город \"построил\" Петр I?";
                o1 = "Санкт-Петербург";
                o2 = "Москва";
                o3 = "Магадан";
                o4 = "Смоленск";
                y1 = 1;
            }
            if (y == 6)
            {
                v = "Откуда обычно достает подарки Дед Мороз?";
                o1 = "из шкатулки";
                o2 = "из мешка";
                o3 = "из-за пазухи";
                o4 = "из интернет-магазина";
                y1 = 2;
            }
            if (y == 7)
            {
                v = "Что во время игры принимает волейболист?";
                o1 = "подачу";
                o2 = "роды";
                o3 = "100 грамм";
                o4 = "снотворное";
                y1 = 1;
            }
            if (y == 8)
            {
                v = "Что совершил герой греческой мифологии Геракл?";
                o1 = "12 подвигов";
                o2 = "12 деяний";
                o3 = "12 поступков";
                o4 = "12 побегов";
                y1 = 1;
            }
            if (y == 9)
            {
                v = "Что растёт на грядках?";
                o1 = "Салат";
                o2 = "Винегрет";
                o3 = "Пудинг";
                o4 = "Компот";
                y1 = 1;
            }
            if (y == 10)
            {
                v = "Что тянут из мешка, играя в лото?";
                o1 = "ящички";
                o2 = "бочонки";
                o3 = "кота";
                o4 = "подарки Деда Мороза";
                y1 = 2;
            }
            if (y == 11)
            {
                v = "Что или кого посадил дед в известной сказке?";
                o1 = "картофель";
                o2 = "репу";
                o3 = "бабу";
                o4 = "преступника";
                y1 = 2;
            }
            if (y == 12)
            {
                v = "Как погиб колобок?";
                o1 = "повесился";
                o2 = "был съеден";
                o3 = "засох";
                o4 = "в перестрелке";
                y1 = 2;
            }
            if (y == 13)
            {
                v = "Как звали одного героя из фильма \"Бригада\"?";
                o1 = "Пчелка";
                o2 = "Оса";
                o3 = "Шмель";
                o4 = "Комар";
                y1 = 1;
            }
            if (y == 14)
            {
                v = "Какой из ответов - нота?";
                o1 = "Сахар";
                o2 = "Соль";
                o3 = "Перец";
                o4 = "Корица";
                y1 = 2;
            }
            if (y == 15)
            {
                v = "Сколько колец на Олимпийском флаге?";
                o1 = "4";
                o2 = "5";
                o3 = "6";
                o4 = "7";
                y1 = 2;
            }
            if (y == 16)
            {
                v = "Шахматная фигура - это ...";
                o1 = "Турок";
                o2 = "Бельгиец";
                o3 = "Норвежец";
                o4 = "Русский";
                y1 = 1;
            }
            if (y == 17)
            {
                v = "Столица Камбоджи?";
                o1 = "Пномпень";
                o2 = "Дубдубом";
                o3 = "Кленкленом";
                o4 = "Ельелью";
                y1 = 1;
            }
            if (y == 18)
            {
                v = "Сколько музыкантов в квартете?";
                o1 = "3";
                o2 = "4";
                o3 = "5";
                o4 = "6";
                y1 = 2;
            }
            if (y == 19)
            {
                v = "Кто написал сказку про \"Красную шапочку\"?";
                o1 = "Шарль Перро";
                o2 = "Ганс Андерсон";
                o3 = "Братья Гримм";
                o4 = "Сельма Лагерлеф";
                y1 = 1;
            }
            if (y == 20)
            {
                v = "Кто, согласно русской народной примете, приносит несчастье?";
                o1 = "черные кошки";
                o2 = "серые мышки";
                o3 = "красные карлики";
                o4 = "зелёные человечки";
                y1 = 2;
            }
        }

        /// <summary>
        /// Audience lifeline, usable once per game. It swaps the picture, removes its hidden area
        /// and shows a fixed percentage split in which the right answer has the largest share.
        /// </summary>
        public static void podskaska3()
        {
            // p3 is 1 until the first use in a game; main_menu sets it back to 1.
            if (p3 == 1)
            {
                p3 = 0;
                podsk3.Destroy();
                // Same corner as the original picture, so the used image takes its place.
                podsk3 = new PictureABC(458, 20, "data\\no_audience.png");
                podskazka3.Destroy();
                // One fixed split per right slot, each summing to 100. For y1 = 3 the message
                // gives o3 50%, o1 25%, o2 20% and o4 5%.
                if (y1 == 1)
                    Utils.Utils.ShowMessage(o1 + ": 70%; " + o2 + ": 20%; " + o3 + ": 5%: " + o4 + ": 5%");
                if (y1 == 2)
                    Utils.Utils.ShowMessage(o1 + ": 5%; " + o2 + ": 60%; " + o3 + ": 15%; " + o4 + ": 20%");
                if (y1 == 3)
                    Utils.Utils.ShowMessage(o1 + ": 25%; " + o2 + ": 20%; " + o3 + ": 50%; " + o4 + ": 5%");
                if (y1 == 4)
                    Utils.Utils.ShowMessage(o1 + ": 5%; " + o2 + ": 10%; " + o3 + ": 5%; " + o4 + ": 80%");
            }
        }

        /// <summary>
        /// Phone lifeline, usable once per game: swaps the picture, removes its hidden area and
        /// shows a message naming the answer text in the slot y1.
        /// </summary>
        public static void podskaska2()
        {
            if (p2 == 1)
            {
                p2 = 0;
                podsk2.Destroy();
                podsk2 = new PictureABC(249, 20, "data\\no_phone.png");
                podskazka2.Destroy();
                // Only the branch matching y1 runs, so exactly one message appears for y1 from 1
                // to 4.
                if (y1 == 1)
                    Utils.Utils.ShowMessage("Правильный ответ - " + o1 + ". Я уверен");
                if (y1 == 2)
                    Utils.Utils.ShowMessage("Правильный ответ - " + o2 + ". Я уверен");
                if (y1 == 3)
                    Utils.Utils.ShowMessage("Правильный ответ - " + o3 + ". Я уверен");
                if (y1 == 4)
                    Utils.Utils.ShowMessage("Правильный ответ - " + o4 + ". Я уверен");
            }
        }

        /// <summary>
        /// 50/50 lifeline, usable once per game: blanks two wrong answers and keeps the right one
        /// plus one wrong one. Blanked slots are rebuilt as black buttons with a single space as
        /// caption and no OnClick, so they cannot be chosen.
        /// </summary>
        public static void podskaska1()
        {
            if (p1 == 1)
            {
                p1 = 0;
                // The old picture is removed before the branch; the used image and the removal of
                // the hidden area happen inside whichever branch matches y1.
                podsk1.Destroy();
                // Which pair stays: y1 = 1 keeps slots 1 and 2, y1 = 2 keeps 2 and 3, y1 = 3 keeps
                // 3 and 4, and y1 = 4 keeps 2 and 4. For example, with y1 = 3 slots 1 and 2 are
                // blanked.
                if (y1 == 1)
                {
                    otvet3.Destroy();
                    otvet4.Destroy();
                    otvet3 = new ButtonABC(325, 375, 290, 40, " ", Color.Black);
                    otvet4 = new ButtonABC(325, 425, 290, 40, " ", Color.Black);
                    podsk1 = new PictureABC(40, 20, "data\\no_50-50.png");
                    podskazka1.Destroy();
                }
                if (y1 == 2)
                {
                    otvet1.Destroy();
                    otvet4.Destroy();
                    otvet1 = new ButtonABC(20, 375, 290, 40, " ", Color.Black);
                    otvet4 = new ButtonABC(325, 425, 290, 40, " ", Color.Black);
                    podsk1 = new PictureABC(40, 20, "data\\no_50-50.png");
                    podskazka1.Destroy();
                }
                if (y1 == 3)
                {
                    otvet1.Destroy();
                    otvet2.Destroy();
                    otvet1 = new ButtonABC(20, 375, 290, 40, " ", Color.Black);
                    otvet2 = new ButtonABC(20, 425, 290, 40, " ", Color.Black);
                    podsk1 = new PictureABC(40, 20, "data\\no_50-50.png");
                    podskazka1.Destroy();
                }
                if (y1 == 4)
                {
                    otvet1.Destroy();
                    otvet3.Destroy();
                    otvet1 = new ButtonABC(20, 375, 290, 40, " ", Color.Black);
                    otvet3 = new ButtonABC(325, 375, 290, 40, " ", Color.Black);
                    podsk1 = new PictureABC(40, 20, "data\\no_50-50.png");
                    podskazka1.Destroy();
                }
            }
        }

        /// <summary>
        /// Info screen: clears the menu, paints a plain background and shows five text lines with a
        /// back button that returns to main_menu.
        /// </summary>
        public static void avtor()
        {
            // Raising prg to 1 tells main_menu to destroy str01 to str05 and back on return.
            prg = prg + 1;
            otvet1.Destroy();
            otvet2.Destroy();
            otvet3.Destroy();
            otvet4.Destroy();
            podsk1.Destroy();
            podsk2.Destroy();
            podsk3.Destroy();
            vopros.Destroy();
            // Removes a win or loss message still shown over the menu.
            if (x == 1)
            {
                pozdr1.Destroy();
                pozdr2.Destroy();
            }
            // Paints over the background image; main_menu reloads the image on return.
            GraphABC.GraphABC.ClearWindow(GraphABC.GraphABC.clMoneyGreen);
            str01 = new TextABC(20, 20, 15, "Игра \"Кто хочет стать миллионером\" Версия 1.1", Color.Black);
            str02 = new TextABC(20, 40, 15, "Программировал: Dalnevel В.В.", Color.Black);
            str03 = new TextABC(20, 60, 15, "Программы, которые использовались для создания", Color.Black);
            str04 = new TextABC(20, 80, 15, "* PascalABC.NET. Версия 1.8 (Сборка 513)", Color.Black);
            str05 = new TextABC(20, 100, 15, "* Microsoft Paint. Версия 5.1 (Сборка 2600)", Color.Black);
            back = new ButtonABC(325, 325, 290, 40, "Назад", Color.Black);
            back.FontColor = Color.Yellow;
            // Back runs main_menu, which reads prg to know that this screen's objects must be
            // removed.
            back.OnClick = main_menu;
        }

        /// <summary>
        /// Closes the game window; the menu's fourth button is bound to this method.
        /// </summary>
        public static void exit_game()
        {
            GraphABC.GraphABC.CloseWindow();
        }

        /// <summary>
        /// Rules screen: same teardown as avtor, but it raises spr and shows ten lines of rules
        /// text. main_menu removes all ten lines and back when spr is 1.
        /// </summary>
        public static void spravka()
        {
            spr = spr + 1;
            otvet1.Destroy();
            otvet2.Destroy();
            otvet3.Destroy();
            otvet4.Destroy();
            podsk1.Destroy();
            podsk2.Destroy();
            podsk3.Destroy();
            vopros.Destroy();
            // Removes a win or loss message still shown over the menu, as in avtor.
            if (x == 1)
            {
                pozdr1.Destroy();
                pozdr2.Destroy();
            }
            // Yellow background, replaced by the image when main_menu reloads it.
            GraphABC.GraphABC.ClearWindow(Color.Yellow);
            str01 = new TextABC(40, 20, 15, "Для того, чтобы заработать миллион рублей, необходимо пра-", Color.Black);
            str02 = new TextABC(20, 40, 15, "вильно ответить на 15 вопросов.", Color.Black);
            str03 = new TextABC(40, 60, 15, "Каждый вопрос имеет 4 варианта ответа, из которых только", Color.Black);
            str04 = new TextABC(20, 80, 15, "один является верным.", Color.Black);
            str05 = new TextABC(40, 100, 15, "Все суммы являются заменяемыми. Суммы, полученные при", Color.Black);
            str06 = new TextABC(20, 120, 15, "верном ответе на 5-й и 10-й вопросы, являются несгораемыми.", Color.Black);
            str07 = new TextABC(40, 140, 15, "Игроку предлагаются 3 подсказки:", Color.Black);
            str08 = new TextABC(40, 160, 15, "1) Помощь зала", Color.Black);
            str09 = new TextABC(40, 180, 15, "2) 50/50", Color.Black);
            str10 = new TextABC(40, 200, 15, "3) Звонок другу", Color.Black);
            // Same position and handler as the back button of the info screen.
            back = new ButtonABC(325, 325, 290, 40, "Назад", Color.Black);
            back.FontColor = Color.Yellow;
            back.OnClick = main_menu;
        }

        /// <summary>
        /// Entry point: clears the screen flags and the message flag before the first menu, so
        /// main_menu and later screens do not try to destroy objects that were never created.
        /// </summary>
        public static void Run()
        {
            spr = 0;
            prg = 0;
            x = 0;
            y = 0;
            main_menu();
        }
    }
}
