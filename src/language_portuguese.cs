/*
 * Supplies the Portuguese text of the app's interface through lookup methods that each map integer
 * indices to fixed strings with a switch. LoadTextNew, LoadTextAchiev, LoadTextMain and
 * LoadTextUniv each cover one area of the interface with a single index. LoadTextSay takes a group
 * number and an index inside that group, and returns the questions, headings and result sentences
 * of the reading sections. The component keeps no fields, so the lookups share no state and can be
 * called in any order. Any index without a case yields the four-letter text "null", not a null
 * reference.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour so Unity can hold it as a component, but the lookups use nothing from
/// Unity and touch no scene objects. Every method works purely from its arguments, so the same
/// arguments always give the same string and nothing is cached or changed between calls.
/// </summary>
public class language_portuguese : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Maps an index from 0 to 40 to a message for account entry, hand-over prompts, licence and
    /// subscription screens, and cancellation help. Every index in that range has a case. A value
    /// below 0 or above 40 reaches the default, so LoadTextNew(41) and LoadTextNew(-1) both return
    /// "null". Rich-text markup such as &lt;color=red&gt; and &lt;br&gt; inside some entries is
    /// returned untouched, so the text component that shows the result must understand that markup
    /// or the tags appear literally.
    /// </summary>
    public string LoadTextNew(int no)
    {

        // Starts as the text "null" so the variable is definitely assigned. Every case, including
        // the default, overwrites it before the single return at the end. A caller that needs to
        // detect an unknown index must therefore compare with the string "null" rather than test
        // for a null reference.
        string str_ = "null";


        // The switch matches the exact integer, with no clamping or range check. An out-of-range
        // index is not an error and throws nothing; it simply falls through to the default.
        switch (no)
        {
            case 0:
                // Index 0 and index 15 are both "more tests" labels, and 15 adds the word for
                // "fun". They are separate literals, so editing one leaves the other as it was.
                str_ = "Mais testes";
                break;

            case 1:
                str_ = "Conclusão da exportação";
                break;

            case 2:
                // Indices 2 to 4 belong to e-mail entry: 2 is a short prompt, 3 is the text for an
                // empty field, and 4 is the text for an address that is not accepted. Nothing here
                // validates input. The method only returns the wording for whichever index the
                // caller picks.
                str_ = "Digite o email";
                break;

            case 3:
                str_ = "Por favor insira o seu email.";
                break;


            case 4:
                str_ = "Por favor insira um email válido.";
                break;


            case 5:
                // Index 5 covers a missing Internet connection and index 6 a server-side failure
                // with a request to retry later. Index 31 starts with the same sentence as 5 and
                // adds lines about ads and a reload button, so the three overlap but are not
                // interchangeable.
                str_ = "Parece que você não está conectado à Internet.";
                break;


            case 6:
                str_ = "Nosso servidor está com problemas agora. Por favor, tente novamente mais tarde.";
                break;


            case 7:
                // Indices 7, 8, 14 and 17 are name and text validation messages. 7 asks for a name
                // at all; 8 and 14 state a three-character minimum for the first name and the
                // surname; 17 states the same minimum for free text. The number three exists only
                // inside these strings, because this class checks no length. If the required
                // length changes, all three wordings that mention it must be edited by hand.
                str_ = "Por favor insira um nome.";
                break;


            case 8:
                str_ = "Seu nome deve ter pelo menos 3 caracteres.";
                break;


            case 9:
                // Indices 9 to 13 and 39 are hand-over prompts that each end in a colon. 9 names a
                // specific brand of wireless controller, 39 a generic wireless controller, 10 a
                // remote, 11 a mouse, 12 a phone and 13 a tablet. Index 13 uses "entregue" where
                // the others use "dê".
                str_ = "Por favor, dê o controle sem fio DUALSHOCK®4 para:";
                break;

            case 10:
                str_ = "Por favor, dê o controle remoto para:";
                break;

            case 11:
                str_ = "Por favor, dê o mouse para:";
                break;

            case 12:
                str_ = "Por favor, dê o telefone para:";
                break;


            case 13:
                str_ = "Por favor, entregue o tablet para:";
                break;


            case 14:
                str_ = "Seu sobrenome deve ter pelo menos 3 caracteres.";
                break;


            case 15:
                str_ = "Mais testes divertidos";
                break;


            case 16:
                // A one-word label ending in a colon. Like the hand-over prompts, it returns only
                // the label, and any value shown after it comes from the caller.
                str_ = "Teste:";
                break;


            case 17:
                str_ = "Seu texto deve ter pelo menos três caracteres.";
                break;


            case 18:
                // A single-sentence invitation to subscribe to a newsletter. It carries no markup
                // and, unlike the dialog texts above, names no button.
                str_ = "Assine a nossa newsletter.";
                break;


            case 19:
                // Opens with a red <color> span that closes after the first clause, so only that
                // clause is coloured. The text tells the user to enable the Internet and press
                // "ok" or press "x" to leave, so it only reads correctly in a dialog whose buttons
                // carry those labels. Indices 28 and 29 reuse the same red opening phrase for the
                // ad check and the subscription check.
                str_ = "<color=red>Precisamos de acesso à internet</color> para verificar se este é um download legítimo. Isso durará apenas alguns segundos e só acontecerá uma vez. Ative a internet e clique em 'ok' ou clique em 'x' para sair. Sentimos muito por este pequeno inconveniente, mas é necessário devido à pirataria.";
                break;


            case 20:
                // The no-valid-licence message. A contact address sits inside a red span, and an
                // external payment service is named in the same sentence. Changing either one
                // means editing this literal, because no other value is inserted into it.
                str_ = "Parece que você não tem uma licença válida para executar este aplicativo! Se você já pagou por isso, entre em contato conosco <color=red>(info@palmapp.example)</color> para corrigir este problema, se não, você pode comprá-lo agora com o PayPal.";
                break;


            case 21:
                // Indices 21 and 40 are two separate trial-length captions, five days and three
                // days. Which length appears depends only on which of the two indices the caller
                // requests.
                str_ = "Grátis por 5 dias.";
                break;


            case 22:
                // Indices 22, 23 and 24 are short calls to action ending in an exclamation mark:
                // keep the lite version, subscribe, buy. Indices 26 and 27 are bracketed
                // sub-captions, "cancel any time" and "keep forever".
                str_ = "Mantenha Lite!";
                break;


            case 23:
                str_ = "Se inscrever!";
                break;


            case 24:
                str_ = "Compre!";
                break;


            case 25:
                // The single word for multiplayer. It shares no wording with the player labels 33
                // to 36 of LoadTextMain, which are separate literals.
                str_ = "Multijogador";
                break;


            case 26:
                str_ = "(Cancelar a qualquer momento)";
                break;


            case 27:
                str_ = "(Mantenha para sempre)";
                break;



            case 28:
                // Asks for Internet access to enable and show ads, says the lite version needs the
                // connection, and suggests upgrading to turn ads off. It uses the same red opening
                // span and the same "ok" and "x" button wording as index 19.
                str_ = "<color=red>Precisamos de acesso à internet</color> para ativar e exibir anúncios. Ative a internet e clique em 'ok' ou clique em 'x' para sair. Internet é necessária na versão Lite, atualizar para desativar anúncios.";	
                break;


            case 29:
                // The subscription-status variant of the Internet request. It has the same
                // structure as 19 and 28, but without an apology or an upgrade hint.
                str_ = "<color=red>Precisamos de acesso à internet</color> para verificar o status da sua assinatura. Ative a internet e clique em 'ok' ou clique em 'x' para sair.";
                break;


            case 30:
                // Index 30 asks the user to press "play" and watch an ad to keep using the lite
                // version. Index 31 covers being offline at that point and mentions a reload
                // button. Index 32 points to the "buy" button for pricing options. Each is a
                // separate entry, so the caller fetches each sentence by its own index.
                str_ = "Para continuar usando este aplicativo, por favor, clique no botão 'play' para assistir a um anúncio. Isso acontece porque esta versão Lite é oferecida gratuitamente.";
                break;


            case 31:
                str_ = "Parece que você não está conectado à Internet. Internet é necessária para os anúncios. Por favor, conecte e clique no botão de recarga.";
                break;


            case 32:
                str_ = "Ou clique no botão 'comprar' para ver nossas opções de preços.";	
                break;


            case 33:
                // Indices 33, 34 and 35 are red platform headings for cancelling a subscription,
                // and each ends with a <br>. Each heading matches the step list exactly three
                // indices later: 33 goes with 36, 34 with 37, and 35 with 38. The heading's
                // trailing <br> places the steps on the next line when the two strings are shown
                // one after the other.
                str_ = "<color=red>Cancelar assinatura do Android:</color><br>";
                break;


            case 34:
                str_ = "<color=red>Cancelar assinatura do iOS:</color><br>";
                break;


            case 35:
                str_ = "<color=red>Cancelar assinatura do Mac:</color><br>";
                break;


            case 36:
                // The step numbers "1)", "2)" and so on, and the <br> separators, are written
                // inside the literal. Adding or removing a step means renumbering by hand within
                // the string. Entry 36 has four steps, 37 has eight and 38 has seven.
                str_ = "1) Abra a Google Play Store.<br>2) Toque em 'Menu' e depois em 'Assinaturas'.<br>3) Toque na assinatura que você deseja cancelar.<br>4) Toque em 'Cancelar assinatura'.";
                break;


            case 37:
                str_ = "1) Inicie o aplicativo Configurações.<br>2) Toque em iTunes e App Store.<br>3) Toque em sua ID Apple.<br>4) Toque em Ver ID da Apple.<br>5) Digite sua senha da Apple ID.<br>6) Toque em Assinaturas.<br>7) Toque na Assinatura que você deseja cancelar. <br>8) Toque em Cancelar assinatura.";
                break;


            case 38:
                str_ = "1) Abra o iTunes no seu Mac.<br>2) Vá para a seção Loja de sua biblioteca de música.<br>3) Clique no link Contas na coluna da direita.<br>4) Entre, se necessário.<br>5) Role para baixo até o cabeçalho Configurações e clique em Gerenciar ao lado de Assinaturas.<br>6) Encontre a assinatura que deseja cancelar e pressione Editar.<br>7) Pressione Cancelar Assinatura.";
                break;


            case 39:
                // The generic wireless-controller prompt, kept apart from index 9, which names a
                // branded controller. Both end in a colon like the other hand-over prompts from 9
                // to 13.
                str_ = "Por favor, dê o controle sem fio para:";
                break;


            case 40:
                str_ = "Grátis por 3 dias.";
                break;
            default:
                // Catches every index outside 0 to 40 and sets the same "null" text that the
                // variable started with.
                str_ = "null";
                break;
        }







        // The single exit point. The value is whatever the matched case stored, with no trimming
        // or formatting, so markup, trailing spaces or leading spaces in a literal reach the
        // caller exactly as written.
        return str_;

    }

    /// <summary>
    /// Returns achievement texts in title-and-requirement pairs. The even index 2k holds the title
    /// of achievement k, and the odd index 2k+1 holds its requirement sentence, for k from 0 to 15.
    /// For example, k = 5 gives the Mercury-line title at 10 and its requirement at 11. Index 32 is
    /// a separate "trophy unlocked" caption. Anything outside 0 to 32 returns "null".
    /// </summary>
    public string LoadTextAchiev(int no)
    {

        string str_ = "null";


        switch (no)
        {
            case 0:
                // Indices 0 to 11 follow the six palm lines in this order: heart, head, life,
                // Saturn, Apollo, Mercury. This is the same order as groups 1 to 6 of LoadTextSay
                // and the line entries 25 to 36 of LoadTextUniv, so keeping the three in step
                // makes index arithmetic between them line up.
                str_ = "Mestre da Linha do Coração";
                break;


            case 1:
                str_ = "Termine os testes da 'Linha do Coração'.";
                break;

            case 2:
                str_ = "Mestre da Linha da Cabeça";
                break;

            case 3:
                str_ = "Termine os testes da 'Linha da Cabeça'.";
                break;

            case 4:
                str_ = "Mestre da Linha da Vida";
                break;


            case 5:
                str_ = "Termine os testes da 'Linha da Vida'.";
                break;


            case 6:
                str_ = "Mestre da Linha de Saturno";
                break;


            case 7:
                str_ = "Termine os testes da 'Linha de Saturno'.";
                break;


            case 8:
                str_ = "Mestre da Linha de Apolo";
                break;


            case 9:
                str_ = "Termine os testes da 'Linha de Apolo'.";
                break;


            case 10:
                str_ = "Mestre da Linha de Mercúrio";
                break;


            case 11:
                str_ = "Termine os testes da 'Linha de Mercúrio'.";
                break;


            case 12:
                // Indices 12 to 23 cover the finger sections in this order: general, thumb,
                // Jupiter, Saturn, Apollo, Mercury. This matches the title entries 37, 39, 41, 43,
                // 45 and 47 of LoadTextUniv. Each requirement sentence names its section in single
                // quotes inside the literal.
                str_ = "Mestre Geral dos Dedos";
                break;


            case 13:
                str_ = "Termine a 'Secção Geral' dos testes dos dedos da mão.";
                break;


            case 14:
                str_ = "Mestre do Polegar";
                break;


            case 15:
                str_ = "Termine a 'Secção do Polegar' dos testes dos dedos da mão.";
                break;


            case 16:
                str_ = "Mestre do Dedo de Júpiter";
                break;


            case 17:
                str_ = "Termine a 'Secção de Júpiter' dos testes dos dedos da mão.";
                break;


            case 18:
                str_ = "Mestre do Dedo de Saturno";
                break;


            case 19:
                str_ = "Termine a 'Secção de Saturno' dos testes dos dedos da mão.";
                break;


            case 20:
                str_ = "Mestre do Dedo de Apolo";
                break;


            case 21:
                str_ = "Termine a 'Secção de Apolo' dos testes dos dedos da mão.";
                break;


            case 22:
                str_ = "Mestre do Dedo de Mercúrio";
                break;


            case 23:
                str_ = "Termine a 'Secção de Mercúrio' dos testes dos dedos da mão.";
                break;


            case 24:
                // Indices 24 to 29 are the three extra sections: gifts and marks, hand shapes, and
                // compatibility. They appear in the same order as entries 49 to 54 of LoadTextUniv
                // and groups 13 to 15 of LoadTextSay.
                str_ = "Mestre dos Presentes e das Marcas";
                break;


            case 25:
                str_ = "Termine a 'Secção de Presentes e Marcas' dos testes extras da palma da mão.";
                break;


            case 26:
                str_ = "Mestre das Formas da Mão";
                break;


            case 27:
                str_ = "Termine a 'Secção das Formas da Mão' dos testes extras da palma da mão.";
                break;


            case 28:
                str_ = "Mestre da Compatibilidade da Mão";
                break;


            case 29:
                str_ = "Termine a 'Secção da Compatibilidade da Mão' dos testes extras da palma da mão.";
                break;


            case 30:
                // The last pair, 30 and 31, is the overall achievement for finishing every test.
                // Its requirement sentence refers to all tests rather than to one section.
                str_ = "Guru da Leitura da Palma da Mão";
                break;


            case 31:
                str_ = "Termine todos os testes disponíveis neste software de leitura da palma da mão.";
                break;

            case 32:
                // The only unpaired achievement entry. Written in capitals, it stands apart from
                // the title and requirement pairs below it, so no achievement maps to index 33.
                str_ = "TROFÉU DESBLOQUEADO";
                break;


            default:
                // Any index outside 0 to 32 reaches this default, so LoadTextAchiev(33) returns
                // "null".
                str_ = "null";
                break;
        }







        // Returns the stored literal unchanged, as in the other lookups.
        return str_;

    }





    /// <summary>
    /// Holds main-menu texts under a sparse index. Only 0 to 9, 20 to 22 and 33 to 36 have cases.
    /// Every other value, including 10 to 19 and 23 to 32, lands on the default. For example,
    /// LoadTextMain(21) returns the prompt to choose a test and view its results, while
    /// LoadTextMain(15) returns "null". An unlisted index never raises an error; it shows the
    /// "null" text instead.
    /// </summary>
    public string LoadTextMain(int no)
    {

        string str_ = "null";


        switch (no)
        {
            case 0:
                // Index 0 asks whether to quit. Indices 1 and 2 are matching notices for switching
                // to full screen and to a window, and both tell the user to close and relaunch to
                // see the change. Index 3 is a message for a field left empty.
                str_ = "Pretende sair da aplicação?";
                break;

            case 1:
                str_ = "A próxima vez que iniciar esta aplicação a mesma irá ser executada em ecrã inteiro. Feche e volte a iniciar para ver.";
                break;

            case 2:
                str_ = "A próxima vez que iniciar esta aplicação a mesma irá ser executada numa janela. Feche e volte a iniciar para ver.";
                break;

            case 3:
                str_ = "Por favor introduza alguma coisa neste campo porque o mesmo não pode estar vazio.";
                break;

            case 4:
                // A lowercase label meaning "no name", for when a name value is absent. It is
                // returned like any other entry and has nothing to do with the "null" default
                // text.
                str_ = "sem nome";
                break;


            case 5:
                // Indices 5, 6 and 7 are short section labels for palm lines, fingers and extras.
                // Index 8 is the results label, and index 9 asks whether to repeat questions
                // already answered. The section wording differs from LoadTextUniv 61 to 63, so
                // each label must be edited separately.
                str_ = "Linhas Palma";
                break;

            case 6:
                str_ = "Dedos Palma";
                break;

            case 7:
                str_ = "Extras Palma";
                break;


            case 8:
                str_ = "Resultados";
                break;


            case 9:
                str_ = "Já respondeu a essas questões! Pretende repetir?";
                break;



            case 20:
                // Indices 20 to 22 belong to the results view: a colon-ended label for completed
                // tests, a prompt to choose a test from the buttons below, and a notice that a
                // test is not finished yet.
                str_ = "Testes concluídos:";
                break;

            case 21:
                str_ = "Por favor, selecione um teste entre os botões abaixo para ver os resultados.";
                break;

            case 22:
                str_ = "Este teste ainda não está concluído.";
                break;


            case 33:
                // Indices 33 and 34 are the singular and plural of "player" in capitals, and 35
                // and 36 are the same words in title case. The method makes no choice based on a
                // count, so the caller picks singular or plural by asking for the right index.
                str_ = "JOGADOR";
                break;


            case 34:
                str_ = "JOGADORES";
                break;


            case 35:
                str_ = "Jogador";
                break;


            case 36:
                str_ = "Jogadores";
                break;
            default:
                // Catches every index without a case, including the gaps inside 0 to 36.
                str_ = "null";
                break;
        }







        return str_;

    }




    /// <summary>
    /// Returns texts shared across screens for every index from 0 to 64. Indices 0 to 24 are
    /// profile handling, 25 to 54 are section introductions, and 55 to 64 are labels used while
    /// answering and on the summary. Values below 0 or above 64 return "null".
    /// </summary>
    public string LoadTextUniv(int no)
    {

        string str_ = "null";


        switch (no)
        {
            case 0:
                // Index 0 asks whether to save and exit, 1 and 2 are the info and help labels, and
                // 3 is the app introduction. The introduction uses a double <br><br> to separate
                // its two paragraphs, so it needs a markup-aware text component.
                str_ = "Salvar e Sair?";
                break;


            case 1:
                str_ = "Info...";
                break;

            case 2:
                str_ = "Ajuda:";
                break;

            case 3:
                str_ = "Este software de leitura da palma vai te guiar para a auto compreensao com diversos testes de imagem simples e entretenedores.<br><br>Teste a palma esquerda e descobrirá o que você é. A direita mostrará como você quer ser visto pelos outros.";
                break;

            case 4:
                // Indices 4 to 14 are profile screen texts. Entry 8 ends with a space inside the
                // quotes, and that space is part of the returned text. Indices 9 to 12 are field
                // labels ending in colons. Index 14 asks for confirmation before a profile is
                // deleted, and index 18 reports the deletion afterwards.
                str_ = "Perfis";
                break;

            case 5:
                str_ = "Por favor descreva-se para nós.";
                break;

            case 6:
                str_ = "Clique e escolha seu perfil. Se não tem perfil, edite um.";
                break;

            case 7:
                str_ = "Voltar";
                break;


            case 8:
                str_ = "Setup de Perfil ";
                break;

            case 9:
                str_ = "Nome:";
                break;

            case 10:
                str_ = "Sobrenome:";
                break;

            case 11:
                str_ = "Nascimento:";
                break;

            case 12:
                str_ = "Sexo:";
                break;

            case 13:
                str_ = "ou: Feminino";
                break;


            case 14:
                str_ = "Gostaria de deletar este perfil?";
                break;


            case 15:
                // Indices 15 to 17 are the day, month and year of birth labels, kept as three
                // separate entries so each date part can carry its own text.
                str_ = "Dia de Nascimento";
                break;


            case 16:
                str_ = "Mês de Nascimento";
                break;


            case 17:
                str_ = "Ano de Nascimento";
                break;


            case 18:
                str_ = "Perfil deletado";
                break;


            case 19:
                // Indices 19, 20 and 24 report first name, surname or sex text that is too long,
                // without stating a limit. This method enforces no length, so the threshold that
                // triggers them is not fixed here.
                str_ = "O nome esta muito grande!";
                break;


            case 20:
                str_ = "O sobrenome esta muito grande!";
                break;


            case 21:
                // Indices 21 to 23 ask for the missing birth day, month and year. Each gives an
                // inline example: day 24, month 3 and year 1980. These show that the month is
                // written as a number and the year with four digits.
                str_ = "Insira dia de nascimento! Eg:24";
                break;


            case 22:
                str_ = "Insira mes de nascimento! Eg:3";
                break;


            case 23:
                str_ = "Insira ano de nascimento! Eg:1980";
                break;


            case 24:
                str_ = "A opcao de sexo esta muito grande!";
                break;





            case 25:
                // From 25 to 54, each odd index is a short section title and the even index right
                // after it is that section's long description. For example, 33 is the Apollo-line
                // title and 34 is its description. Every description opens with a <size=50>
                // heading in capitals, followed by <br><br> before the body, so editing one means
                // keeping that markup intact.
                str_ = "Linha do Coracao";
                break;

            case 26:
                str_ = "<size=50>A LINHA DO CORACAO:</size><br><br>Esta linha mostra tudo sobre seus relacionamentos. Indica como você vai se dar nos relacionamentos futuros. Esta linha é toda sobre intimidade e amor durante sua vida.";
                break;


            case 27:
                str_ = "Linha da Cabeca";
                break;

            case 28:
                str_ = "<size=50>A LINHA DA CABECA:</size><br><br>Esta linha nao mostra seu Q.I. Ela mostra como sua mente é usada. As energias desta linha tem a ver com os pensamentos que você tem no seu dia a dia. É toda sobre o seu uso diário da mente.";
                break;


            case 29:
                str_ = "Linha da Vida";
                break;

            case 30:
                str_ = "<size=50>A LINHA DA VIDA:</size><br><br>Esta linha mostra pistas sobre os problemas na sua vida. Não demonstra quantos anos vai viver, mas sim o quanto vai lutar durante sua vida. Se a linha é lisa, seus problemas serão tranquilos também.";
                break;


            case 31:
                str_ = "Linha de Saturno";
                break;

            case 32:
                str_ = "<size=50>A LINHA DE SATURNO:</size><br><br>Esta linha é sobre seu valor próprio e seu senso de propósito. Demonstra como se sente sobre sua carreira e sua vida. Esta linha relaciona com o dedo de Saturno e é uma das linhas verticais principais da mao.";
                break;


            case 33:
                str_ = "Linha Apollo";
                break;

            case 34:
                str_ = "<size=50>A LINHA APOLLO:</size><br><br>O sentido desta linha é armazenar as energias do dedo de Apollo para o monte Apollo. Estas energias são sobre creatividade, reconhecimento pessoal, amizade e auto expressao.";
                break;


            case 35:
                str_ = "Linha Mercurio";
                break;

            case 36:
                str_ = "<size=50>A LINHA MERCURIO:</size><br><br>Esta linha demonstra a necessidade de comunicação. Esta necessidade inclui filosofias, crenças e verdade pessoal. Esta linha nem sempre aparece. Esta necessidade interior pode ser expressa através de auto comunicacao e comunicacao com outros.";
                break;


            case 37:
                // Indices 37 and 38 introduce the finger section as a whole, with the left hand
                // for the inner self and the right for how one wants to be seen. The per-finger
                // pairs 39 to 48 follow the same title-then-description layout.
                str_ = "Geral";
                break;

            case 38:
                str_ = "<size=50>Geral:</size><br><br>Os dedos da mão esquerda falarão do seu mundo interior enquanto os da mão direita mostrarão como quer ser visto por outros. Geralmente seus dedos revelam sua vida pessoal.";
                break;


            case 39:
                str_ = "Polegar";
                break;

            case 40:
                str_ = "<size=50>O POLEGAR:</size><br><br>O dedo polegar reflete realizar as coisas e alcançar resultados no dia a dia. Ele mostra como você controla as atividades da sua vida. Atividades que têm a ver com família, amigos, colegas de trabalho e outras pessoas que você conhece.";
                break;


            case 41:
                str_ = "Jupiter";
                break;

            case 42:
                str_ = "<size=50>O DEDO JUPITER:</size><br><br>Esse dedo mostra como você utiliza seu poder pessoal para o mundo externo. É tudo sobre poder pessoal, liderança, orgulho, ambição e autoridade. Se você tem todas essas habilidades e se tem o poder de usá-las.";
                break;


            case 43:
                str_ = "Saturno";
                break;

            case 44:
                str_ = "<size=50>O DEDO SATURNO:</size><br><br>Esse dedo é sobre valor próprio, strutura, segurança e realização. Dedos fortes mostrarão grande senso de obrigação, dever e confiabilidade. Esse dedo é sobre equilíbrio e harmonia e não jogos e divertimento.";
                break;


            case 45:
                str_ = "Apollo";
                break;

            case 46:
                str_ = "<size=50>O DEDO APOLLO:</size><br><br>Esse dedo é sobre criatividade e auto expressão. Ele mostra como você se parece às outras pessoas. Ele tem a ver com habilidades sociais, aceitação, apreciação de arte, riso e exposição pessoal.";
                break;


            case 47:
                str_ = "Mercúrio";
                break;

            case 48:
                str_ = "<size=50>O DEDO MERCÚRIO:</size><br><br>Esse dedo significou independência e liberdade sexual em algumas culturas durante o fim do século passado. Também era usado para fechar acordos ao entrelaçar esses dedinhos.";
                break;


            case 49:
                // Indices 49 to 54 are the three extra sections: gifts and marks, hand shapes, and
                // compatibility. They keep the odd-title, even-description layout through to 54,
                // the last description entry.
                str_ = "Dons e Marcas";
                break;

            case 50:
                str_ = "<size=50>DONS & MARCAS ESPECIAIS:</size><br><br>Algumas mãos têm marcações especiais que mostram informações e habilidades adicionais. Essas normalmente são chamadas de 'dons'. Se essas habilidades especiais forem utilizadas agora você terá que pagar um preço.";
                break;


            case 51:
                str_ = "Formas da Mão";
                break;

            case 52:
                str_ = "<size=50>FORMAS DA MÃO:</size><br><br>Formas da mão podem nos contar mais detalhes sobre uma pessoa. Utilizamos para formar uma imagem compreensiva de uma pessoa. Há muitos indicadores que nos dão dicas sobre a vida da pessoa que analizamos.";
                break;


            case 53:
                str_ = "Compatibilidade";
                break;

            case 54:
                str_ = "<size=50>INDICADORES DE COMPATIBILIDADE:</size><br><br>Podemos utilizer a análise da mão para ver se duas pessoas são compatíveis em uma relação. Podemos fazer isso ao comparar suas mãos. Isso nos mostrará suas similaridades e diferenças.";
                break;



            case 55:
                str_ = "Informação:";
                break;


            case 56:
                // A single preposition with no surrounding spaces, so whoever joins it to other
                // text must add the spacing on both sides.
                str_ = "de";
                break;


            case 57:
                // Indices 57 and 64 both ask the user to enter something: 57 asks for an answer
                // with a trailing ellipsis, and 64 is a short request to write something. They are
                // separate literals.
                str_ = "Por favor dê uma resposta...";
                break;


            case 58:
                // Indices 58 to 63 are summary labels. 59 is a bracketed reminder that the left
                // hand shows who you are and the right how you want to be seen. 60 is the profile
                // label, and 61 to 63 repeat the three section names in a wording different from
                // LoadTextMain 5 to 7.
                str_ = "Resumo";
                break;


            case 59:
                str_ = "(Lembre que a mão esquerda mostra o que você é e a direita, como você quer ser visto por outros)";
                break;


            case 60:
                str_ = "Perfil:";
                break;


            case 61:
                str_ = "Linhas da palma";
                break;


            case 62:
                str_ = "Dedos";
                break;


            case 63:
                str_ = "Extras";
                break;


            case 64:
                str_ = "Escreva por favor algo.";
                break;


            default:
                // Any index outside 0 to 64 returns "null".
                str_ = "null";
                break;


        }







        return str_;

    }

    /// <summary>
    /// A two-level lookup. num selects one of fifteen reading groups through an if/else-if chain,
    /// and no selects the entry through that group's own switch. Within a group, the low indices
    /// are questions, then comes a heading in capitals, then result sentences, sometimes followed
    /// by a second heading and more sentences. A num outside 1 to 15 reaches the final else, and an
    /// unlisted no hits its group's default. Both give "null". For example, LoadTextSay(2, 16)
    /// returns "ENERGIAS DA MENTE" and LoadTextSay(3, 17) returns "null".
    /// </summary>
    public string LoadTextSay(int num, int no)
    {

        // Assigned up front so the compiler sees the variable as set on every path. Each branch
        // below overwrites it anyway, either in a switch case, a switch default or the final else.
        string str_ = "null";

        // Group 1 is the heart line. Indices 0 to 5 are questions, 6 is the first heading, and 7
        // to 30 are results. Index 31 holds the heading for the stress sentences at 23 to 30, but
        // it sits after them. So in this group, a heading's index does not mark where its section
        // starts.
        if (num == 1)
        {

            switch (no)
            {
                case 0:
                    // Questions cover origin, destination, breaks, special marks, forks and a
                    // chained or wavy line. Entry 5 begins with a space inside the quotes, and
                    // that space is returned with the text.
                    str_ = "Escolha a origem da sua linha do coração:";
                    break;


                case 1:
                    str_ = "Escolha a destinação da sua linha do coração:";
                    break;


                case 2:
                    str_ = "Alguma quebra na linha do coração?";
                    break;


                case 3:
                    str_ = "Alguma marca especial na sua linha do coração?";
                    break;


                case 4:
                    str_ = "Alguma bifurcação na sua linha do coração?";
                    break;


                case 5:
                    str_ = " Linha do curacao penada / ondulada?";
                    break;


                case 6:
                    str_ = "ASSUNTOS DO CORAÇÃO";
                    break;


                case 7:
                    // Indices 7 to 10 grade how much love the reader gives and needs. Indices 11
                    // to 16 are six need profiles, each naming a wanted partner type and ending
                    // with a "Tente" advice sentence. Indices 17 to 22 cover forks in the line.
                    str_ = "Você é uma pessoa com muito amor e precisa de amor e carinho";
                    break;


                case 8:
                    str_ = "Você é confortável estando perto de amigos e em relacionamentos próximas.";
                    break;


                case 9:
                    str_ = "Você não sente uma necessidade grande por amor ou de fazer um compromisso em um relacionamento.";
                    break;


                case 10:
                    str_ = "Você não pode amar outra pessoa porquejá que você ama dinheiro.";
                    break;


                case 11:
                    str_ = "Você precisa de atividade e exitação. Você odeia trabalho rotineiro e previsibilidade. Você é energético e real. Você busca um companheiro pensador ou prazeroso. Tente entender os sentimentos de outras pessoas.";
                    break;


                case 12:
                    str_ = "Você precisa de aceitação e odeia desonestidade. Você é sensível e caridosa. Você busca um companheiro independente ou humanitário. Tente dar para os outros primeiro, ao invés de só receber delas.";
                    break;


                case 13:
                    str_ = "Você precisa de paz e tempo sozinho. Você odeia ser afastado da sua rotina. Você é prático e leal. Você busca um companheiro educador ou prazeroso. Tente se soltar as vezes e se abrir.";
                    break;


                case 14:
                    str_ = "Você precisa entender relacionamentos ao seu redor. Você odeia discussões e desarmonia. Você é responsável e atencioso. Você busca um companheiro educador ou expressivo. Tente ser um pouco mais espontâneo com seus sentimentos.";
                    break;


                case 15:
                    str_ = "Você precisa de paz e aceitação. Você odeia culpa e desaprovação. Você é adaptável e busca um companheiro educador ou independente. Confie em seus sentimentos e tente ser menos manipulado pelos outros.";
                    break;


                case 16:
                    str_ = "Você quer ajudar outros que precisam. Você odeia ver outros sofrendo. Você dá serviço caridoso aos outros. Você busca um companheiro independente ou pensador. Tente não negligenciar ao seu par ou a si mesmo.";
                    break;


                case 17:
                    str_ = "Você tem energia amorosa suficiente para amar mais de uma pessoa.";
                    break;


                case 18:
                    str_ = "Sua energia amorosa se direciona a vários grupos de pessoas e ideais humanitários.";
                    break;


                case 19:
                    str_ = "Você é uma pessoa profundamente intellectual e precisa de uma relacionamento profundamente significativa.";
                    break;


                case 20:
                    str_ = "Você tem uma grande capacidade amorosa e está disposto a dá-lo a todas as direções como amigos, comunidade e casa.";
                    break;


                case 21:
                    str_ = "Você é paquerador. Está mais preocupado em adquirir um novo amor do que mantê-lo.";
                    break;


                case 22:
                    str_ = "Você parece ter uma forte influência nos relacionamentos alheios.";
                    break;


                case 23:
                    // Indices 23 to 30 are the stress sentences that heading 31 introduces. 23
                    // refers to a past event, 24 to 26 to stress around friends, career and pride,
                    // and 27 to 30 to older or repeated relationship trouble.
                    str_ = "Um evento estressante a respeito de amor no passado ainda atrapalha seus relacionamentos. Para se soltar, você tem que perdoar e liberar culpa e raiva.";
                    break;


                case 24:
                    str_ = "Você tem estresse a respeito de seus relacionamentos com amigos ou família.";
                    break;


                case 25:
                    str_ = "Você tem estresse a respeito das suas responsabilidades, segurança e carreira.";
                    break;


                case 26:
                    str_ = "Você tem estresse a respeito dos seus problemas de relacionamento. Esses problemas têm a ver com orgulho, ideais e ambição.";
                    break;


                case 27:
                    str_ = "Você tem um estresse passado pendent. Não está resolvido mas também não te afeta no dia a dia.";
                    break;


                case 28:
                    str_ = "Você pensa demais em um relacionamento. Tente usar mais o coração do que o cérebro.";
                    break;


                case 29:
                    str_ = "Você teve problema com seu relacionamento por um período de tempo. Esse problema ainda afeta seus relacionamentos.";
                    break;


                case 30:
                    str_ = "Você tem inúmeros altos e baixos com seus relacionamentos, que têm te afetado severamente.";
                    break;


                case 31:
                    str_ = "SOBRE ESTRESSE";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }


        else if (num == 2)
        {

            // Group 2 is the head line. Indices 0 to 4 are questions about origin, destination,
            // length and depth. Index 5 is a heading, 6 to 15 are results, 16 is a second heading,
            // and 17 to 26 are more results. The highest valid no is 26. Entry 0 starts with a
            // space inside its literal.
            switch (no)
            {
                case 0:
                    str_ = " Escolha a origem da sua linha da cabeça:";
                    break;


                case 1:
                    str_ = "Escolha a destinação da sua linha da cabeça:";
                    break;


                case 2:
                    str_ = "Escolha o comprimento da sua linha da cabeça:";
                    break;


                case 3:
                    str_ = "Escolha a profundidade da sua linha da cabeça:";
                    break;


                case 4:
                    str_ = "O comprimento da sua linha é como esses?";
                    break;


                case 5:
                    str_ = "ASSUNTOS DA CABEÇA";
                    break;


                case 6:
                    // Indices 6 to 11 run as a graded scale, from planning ambitious projects and
                    // leading, down to avoiding leadership entirely. Indices 12 to 15 form a
                    // second scale, from purely rational through balanced to highly imaginative.
                    str_ = "Você faz muito planejamento de projetos ambiciosos e você toma papéis de liderança.";
                    break;


                case 7:
                    str_ = "Você é independente, teimoso e um pouco ambicioso.";
                    break;


                case 8:
                    str_ = "Você é independente. Você normalmente pensa sobre ambição e liderança mas não busca oportunidades de vivenciá-los.";
                    break;


                case 9:
                    str_ = "Você é uma pessoa balanceada. Você não é tão ambicioso nem tem muita liderança.";
                    break;


                case 10:
                    str_ = "Você é sensível, defensiva e busca segurança. Você segue os outros, buscando um líder.";
                    break;


                case 11:
                    str_ = "Você é cauteloso e motivado em questões de família. Você evita tudo que tem a ver com liderança e independência.";
                    break;


                case 12:
                    str_ = "Você é racional e não emotivo. Você trata todas as situações como se fosse negócio sério.";
                    break;


                case 13:
                    str_ = "Você é analítico, linear e racional. Você precisa de problemas grandes, complexos e importantes para solucionar.";
                    break;


                case 14:
                    str_ = "Sua mente está equilibrada entre imaginação e racionalidade.";
                    break;


                case 15:
                    str_ = "Você tem enorme imaginação e intuição. Você poderia também ser psíquico.";
                    break;


                case 16:
                    str_ = "ENERGIAS DA MENTE";
                    break;


                case 17:
                    // The entries under "ENERGIAS DA MENTE" describe concentration and thinking
                    // style, from acting on instinct at 17 to the mix of strong ability and
                    // proneness to depression at 26.
                    str_ = "Você é um executor e não um pensador. Você reage mais ao instinto do que ao planejamento. Abra seus olhos e tente não perder oportunidades na vida.";
                    break;


                case 18:
                    str_ = "Sua mente é ativa. Você é intelectual e gosta de pesquisa. Você gosta de explorar e pensar sobre novas idéias. Tente ser um pouco mais emocional com os outros.";
                    break;


                case 19:
                    str_ = "Você pode concentrar seu pensamento em uma só coisa. Você gosta de solucionar problemas difíceis.";
                    break;


                case 20:
                    str_ = "Você não consegue se concentrar seu pensamento muito bem. Pode ficar mentalmente cansado facilmente.";
                    break;


                case 21:
                    str_ = "Você normalmente toma ação antes de pensar e muitas vezes se arrepende de sua ações. Você nunca planeja sua ações.";
                    break;


                case 22:
                    str_ = "Sua concentração não é estável. Você pode começar um projeto pensando muito e então, ao passar do tempo, sua concentração pode diminuir.";
                    break;


                case 23:
                    str_ = "Parece que sua atenção não é nada larga. Você vê apenas o que precisa ver.";
                    break;


                case 24:
                    str_ = "Você é analítico, matemático, racional e mentalmente ativo.";
                    break;


                case 25:
                    str_ = "Você tem grande imaginação. Você é criativo, com idéias artísticas,introspecção e habilidades psíquicas.";
                    break;


                case 26:
                    str_ = "Você tem enormes habilidades mas também é inclinado à depressão. Podería facilmente ser chamado de cientista maluco, gênio criativo, artista exentrico ou estranho.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 3)
        {

            // Group 3 is the life line. Indices 0 to 3 are questions, 4 and 12 are headings, 5 to
            // 11 and 13 to 16 are results. Any no above 16 returns "null".
            switch (no)
            {
                case 0:
                    str_ = "Escolha a origem da sua linha da vida:";
                    break;


                case 1:
                    str_ = "A destinação da sua linha da vida?";
                    break;


                case 2:
                    str_ = "Sua linha da vida está quebrada?";
                    break;


                case 3:
                    str_ = "Sua linha da vida tem algum desses?";
                    break;


                case 4:
                    str_ = "ASSUNTOS DA VIDA";
                    break;


                case 5:
                    // Indices 5 and 6 contrast high and low ambition. Indices 7 to 9 range from
                    // adventurous to security-seeking. Indices 10 and 11 contrast a restless pace
                    // with pausing to rest after a challenge.
                    str_ = "Você é ambicioso com ideais altos. Seu processo de vida tem energia agressiva disponível.";
                    break;


                case 6:
                    str_ = "Você tem pouca ambição e uma visão de vida fechada. Tente ser mais aberto e amar mais os outros.";
                    break;


                case 7:
                    str_ = "Você é aventuroso e cheio de amor e simpatia. Tente viver sua vida sem limites, ao extremo.";
                    break;


                case 8:
                    str_ = "Você pode mostrar amor e simpatia aos outros facilmente. Sua vida é equilibrada entre sentimentos e realismo.";
                    break;


                case 9:
                    str_ = "Você precisa de segurança e suporte da família. Você não gosta de ser aventuroso. Tente confiar em seus sentimentos e arriscar um pouco mais.";
                    break;


                case 10:
                    str_ = "Você tem um sentimento frenético na vida. Você não consegue parar um pouco pra revisar sua vida; você tem que constantemente mudar para o próximo desafio.";
                    break;


                case 11:
                    str_ = "Depois de um desafio na vida, você tem a habilidade de parar um pouquinho e descansar, revisando seus esforços. Essa ação lhe dá satisfação e conforto.";
                    break;


                case 12:
                    str_ = "ENERGIAS DA VIDA";
                    break;


                case 13:
                    // The entries after the second heading deal with family influence, career
                    // taking over life, and a limited ability to give emotional support.
                    str_ = "Você é super cauteloso quando tomando decisões. Tente largar de influências da família e decidir baseado em seu próprio julgamento.";
                    break;


                case 14:
                    str_ = "Você se sente confiante e pode até arriscar para novas possibilidades porque você tem suporte extra na vida. Esse suporte é normalmente dado por membros da família.";
                    break;


                case 15:
                    str_ = "Sua carreira tomou conta de toda a sua vida. Seu senso de propósito depende inteiramente de seu trabalho. Tente acertar prioridades na vida diferentes da sua profissão.";
                    break;


                case 16:
                    str_ = "Você tem uma pequena e limitada habilidade de dar simpatia, amor e suporte emocional à outros.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 4)
        {

            // Group 4 is the Saturn line. Indices 0 to 2 are questions, 3 is a heading, 4 to 11
            // are results, 12 is the "line and age" heading, and 13 to 23 are results. Entry 13
            // states that the age scale runs from the bottom of the line up to sixty near the
            // fingers, a figure that exists only in this string.
            switch (no)
            {
                case 0:
                    str_ = "Escolha a origem da sua linha de saturno:";
                    break;


                case 1:
                    str_ = "A destinação da sua linha de saturno?";
                    break;


                case 2:
                    str_ = "Sua linha tem algum desses?";
                    break;


                case 3:
                    str_ = "VALOR PRÓPRIO";
                    break;


                case 4:
                    str_ = "Para completer seu propósito de vida, você vai ter que utilizar sua intuição e habilidades psíquicas.";
                    break;


                case 5:
                    str_ = "Suas escolhas de carreira são feitas por acaso e pela ajuda dos outros. Você é aventuroso e animado. Tente controlar sua vida e seu sendo de propósito.";
                    break;


                case 6:
                    str_ = "Você é auto dependente e engenhoso ao decidir sobre seu propósito na vida e na sua carreira. Tente ser independente do seu passado e da influência de sua família.";
                    break;


                case 7:
                    str_ = "Suas decisões diárias de carreira são influenciadas por treinamento familiar e valores do passado.";
                    break;


                case 8:
                    str_ = "Você sempre teve imenso suporte familiar e por isso não se desenvolveu quando jovem.";
                    break;


                case 9:
                    str_ = "Parece que você tem energias artísticas e criativas perante sua carreira e seu propósito pessoal.";
                    break;


                case 10:
                    str_ = "Você tem uma necessidade imensa de ter que completer cada tarefa. Tente relaxar e curtir a vida porque você pode terminar viciado em tabalho.";
                    break;


                case 11:
                    str_ = "Você é ambicioso e muito bom no seu trabalho. Todas as suas ações e esforços são para sua carreira.";
                    break;


                case 12:
                    str_ = "LINHA E IDADE";
                    break;


                case 13:
                    str_ = "Sua idade aparece simetricamente na linha de Saturno. Ele começa de baixo e acaba nos 60 anos, perto dos dedos.";
                    break;


                case 14:
                    // Indices 14 to 18 tie career changes, boredom, second jobs and parallel
                    // projects to points along the line. Indices 19 to 23 close the group with how
                    // career decisions are made.
                    str_ = "Enormes mudanças a respeito da sua carreira irão acontecer nas quebras de idade que aparecem na sua linha.";
                    break;


                case 15:
                    str_ = "Você vai ficar dramaticamente entediado no trabalho na idade que sua linha cessa.";
                    break;


                case 16:
                    str_ = "Parece que você vai mudra muito de trabalho na sua vida já que você fica entediado muito facilmente.";
                    break;


                case 17:
                    str_ = "Você receberá um Segundo emprego ou passatempo na idade que você vê sua linha fazendo um ramo na sua mão.";
                    break;


                case 18:
                    str_ = "Você terá múltiplas carreiras ou projetos correndo ao mesmo tempo. Tente ser produtivo e tome tempo para descansar.";
                    break;


                case 19:
                    str_ = "Você não programa o rumo da sua própria carreira. Ao invés disso você espera algo acontecer sozinho.";
                    break;


                case 20:
                    str_ = "Você começou com uma carreira tradicional mas agora você tem que tomar um novo rumo. Terás que melhorar e seguir em frente.";
                    break;


                case 21:
                    str_ = "Em algum momento da vida você vai se libertar dos seus valores familiais e responsabilidades para acertar sua própria jornada pessoal.";
                    break;


                case 22:
                    str_ = "Você deixa suas emoções regerem suas decisões de carreira. Tente ser mais justo quando tomando decisões.";
                    break;


                case 23:
                    str_ = "Você é mais criativo e ambicioso. Aposto que você tem muito sucesso na sua carreira.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 5)
        {

            // Group 5 is the Apollo line. Indices 0 to 2 are questions, 3 and 10 are headings, and
            // 4 to 9 and 11 to 14 are results. The highest valid no is 14.
            switch (no)
            {
                case 0:
                    str_ = "Escolha a origem de sua linha de apollo:";
                    break;


                case 1:
                    str_ = "A destinação de sua linha de apollo?";
                    break;


                case 2:
                    str_ = "A condição da sua linha de apollo?";
                    break;


                case 3:
                    str_ = "CRIATIVIDADE";
                    break;


                case 4:
                    str_ = "Você é extra imaginative e criativo. Sucesso na sua carreira é uma certeza para você.";
                    break;


                case 5:
                    str_ = "Você tem bastante auto expressão, criatividade e reconhecimento. Isso torna seu sucesso no trabalho muito mais fácil.";
                    break;


                case 6:
                    str_ = "Sua influencia familial é a origem verdadeira de sua auto expressão, criatividade e reconhecimento.";
                    break;


                case 7:
                    str_ = "Você é comunicativo e íntimo. Você tira inspiração da sua espiritualidade.";
                    break;


                case 8:
                    str_ = "Você prefere se expresser com criatividade e depois receber reconhecimento.";
                    break;


                case 9:
                    // Entries 11 and 12 mirror each other: strong at the start of a project but
                    // weak at the end, against weak at the start but stronger as it progresses.
                    str_ = "Sua criatividade normalmente desaparece antes do fim de um projeto. Isso pode impedir seu sucesso.";
                    break;


                case 10:
                    str_ = "EXTRAORDINÁRIO";
                    break;


                case 11:
                    str_ = "Você é normalmente forte e criativo quando começando um projeto, mas fraco e sem imaginação quando terminando ele. Tente se assegurar de que consegue terminar um projeto antes de começa-lo.";
                    break;


                case 12:
                    str_ = "Parece que você é fraco ao começar um novo projeto, mas ao progredir você se torna mais e mais forte. Você sempre termina o que começa.";
                    break;


                case 13:
                    str_ = "Você tem muitos interesses diferentes. Isso pode ser a razão que não pôde ter sucesso em um só campo.";
                    break;


                case 14:
                    str_ = "Você não tem nenhuma energia criativa no momento. Tente encontrar algo que realmente lhe interesse para que seus talentos criativos possam crescer.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 6)
        {

            // Group 6 is the Mercury line and the smallest group. Indices 0 to 2 are questions, 3
            // is the only heading, and 4 to 8 are results, so any no from 9 up returns "null".
            switch (no)
            {
                case 0:
                    str_ = "Escolha a origem da sua linha de mercúrio.";
                    break;


                case 1:
                    str_ = "A destinação da sua linha de mercúrio?";
                    break;


                case 2:
                    str_ = "Você tem esse arco?";
                    break;


                case 3:
                    str_ = "COMUNICAÇÃO";
                    break;


                case 4:
                    str_ = "Você é intuitive e imaginative. Podes ser muito psíquico também.";
                    break;


                case 5:
                    str_ = "Você é influenciado pelos seus valores e membros familiais. Tente dar sua opinião sem influencias externas.";
                    break;


                case 6:
                    str_ = "Você pode comunicar-se facilmente mas suas conversações são provavelmente material que escutou de outros e não seu próprio. Tente buscar de dentro e encontrar o que é importante para você.";
                    break;


                case 7:
                    str_ = "Você tem pensamentos profundos importantes mas não consegue expressá-las facilemte àos outros. Tente encontrar uma maneira de expressar esses pensamentos àos outros.";
                    break;


                case 8:
                    // The last entry of the group covers a rare form of the line. It warns of
                    // negative effects if the described ability is not used.
                    str_ = "Você tem uma linha de Mercúrio rara na sua palma. Isso significa que você tem poderes psíquicos e pode facilmente usá-las. Tome cuidado pois, se não usares essa habilidade, terás influencias negativas em seus relacionamentos e comunicação.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 7)
        {

            // Group 7 is fingers in general. Indices 0 to 3 ask about length, spacing, knotted
            // fingers and fingertip shape. Indices 4 and 9 are headings, 5 to 8 cover decision
            // style, and 10 to 15 cover temperament.
            switch (no)
            {
                case 0:
                    str_ = "Dedos longos ou dedos curtos?";
                    break;


                case 1:
                    str_ = "Separados ou próximos um do outro?";
                    break;


                case 2:
                    str_ = "Você tem dedos nodosos / enrolados?";
                    break;


                case 3:
                    str_ = "Escolha o format das pontas dos dedos:";
                    break;


                case 4:
                    str_ = "DECISÕES";
                    break;


                case 5:
                    str_ = "Você gosta de ter muitos dados antes de tomar uma decisão. Você adora detalhes e és influenciável. Tente agir mais rapidamente para que não perca oportunidades.";
                    break;


                case 6:
                    str_ = "Você toma decisões baseados em sua intuição. Você tem forte força de vontade de prefere agir rapidamente. Tente não tirar conclusões precipitadas.";
                    break;


                case 7:
                    str_ = "Você tem mente aberta e pode agir livremente. As regras da sociedade não lhe influenciam.";
                    break;


                case 8:
                    str_ = "Você se sente inseguro com novas idéias e mudanças. Tente se abrir um pouco e curtir surpresas e mudanças.";
                    break;


                case 9:
                    str_ = "SOBRE SUA MENTE";
                    break;


                case 10:
                    str_ = "Você é sensível e emotive. Todas as suas energias têm a ver com sua espiritualidade.";
                    break;


                case 11:
                    str_ = "Você é cauteloso de duas habilidades e talentos. Você tenta passar despercebido.";
                    break;


                case 12:
                    str_ = "Você é prático e estruturado na sua vida. Lógica é sempre mais importante que emoção.";
                    break;


                case 13:
                    str_ = "Suas habilidades e talentos são aumentados pelo formato dos seus dedos. Você é cheio de energia e paixão.";
                    break;


                case 14:
                    str_ = "Parece que está sempre se guardando porque se sente vulnerável. Tens medo do mundo. Tente se abrir para que possa deixar as pessoas entrarem em seu mundo.";
                    break;


                case 15:
                    str_ = "Sua mente é muito analítica. Você sempre para e analisa a situação antes de continuar. Isso faz com que demore muito para agir.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 8)
        {

            // Group 8 is the thumb and has the most questions. Indices 0 to 7 are questions, 8 and
            // 21 are headings, 9 to 20 are results and 22 to 34 are further results. The highest
            // valid no is 34.
            switch (no)
            {
                case 0:
                    str_ = "O ângulo de oposição de seu polegar?";
                    break;


                case 1:
                    str_ = "Qual o seu arranjo de mão?";
                    break;


                case 2:
                    str_ = "Dobre os polegares e compare:";
                    break;


                case 3:
                    str_ = "O quão grosso é a zona final de seu polegar?";
                    break;


                case 4:
                    str_ = "A zona final facilmente dobra para trás?";
                    break;


                case 5:
                    str_ = "Escolha o formato da ponta do seu polegar:";
                    break;


                case 6:
                    str_ = "Você tem algum desses?";
                    break;


                case 7:
                    str_ = "Condição da linha garganta?";
                    break;


                case 8:
                    str_ = "REALIZANDO";
                    break;


                case 9:
                    str_ = "Você é um 'pensador' e não um 'executor'. Você é cauteloso e leal, mas não faz o tipo líder.";
                    break;


                case 10:
                    str_ = "Você é muito equilibrado. Você não é extremo em comportamento.";
                    break;


                case 11:
                    str_ = "Você é engenhoso, independente e escuta os outros. Você é um 'executor'.";
                    break;


                case 12:
                    str_ = "Parece que você precisa de suporte antes que faça mudanças em sua vida. Isso é porque sentes que és ineficaz.";
                    break;


                case 13:
                    str_ = "Você é independente e adaptável. Você pode tomar decisões sem ajuda externa.";
                    break;


                case 14:
                    str_ = "Você é otimista e cofiante. Você corre riscos e espera ganhar em seus desafios diários.";
                    break;


                case 15:
                    // Indices 15 to 17 form a balance triple: logic and determination in balance,
                    // mostly reasoning with little action, then mostly action with little
                    // reasoning. Indices 18 to 20 grade willpower from weak to excessive.
                    str_ = "Você é equilibrado entre lógica e determinação. Isso é perfeito!.";
                    break;


                case 16:
                    str_ = "Você é repleto de raciocínio e lógica mas não tanta ação. Tente agir também.";
                    break;


                case 17:
                    str_ = "Você é repleto de ação mas não tanto raciocínio e lógica. Tente encontrar as razões de estar fazendo o que faz.";
                    break;


                case 18:
                    str_ = "Parece que és nervosa com pouca determinação e energia na vida. Tente encontrar o que está drenando sua energia e força de vontade.";
                    break;


                case 19:
                    str_ = "Parece que está repleto de determinação e força de vontade. Tente usar essa energia de uma forma positiva.";
                    break;


                case 20:
                    str_ = "Parece que você tem uma força de vontade excessivamente forte. Você tem que ter o que quer, não importa o que custar! Tente controlar sua força de vontade e temperamento.";
                    break;


                case 21:
                    str_ = "MAIS POLEGAR";
                    break;


                case 22:
                    str_ = "Você é cabeça dura e normalmente se fecha para ajuda valiosa. Tente se soltar e aceitar ajuda.";
                    break;


                case 23:
                    str_ = "Você é um bom negociador e criador de paz. Você gosta de agradar e ajudar aos outros. Tente pensar a respeito de suas necessidades e não ser muito altruista.";
                    break;


                case 24:
                    str_ = "Você é intuitivo e poético. Você normalmente busca objetivos não realísticos.";
                    break;


                case 25:
                    str_ = "Você sempre amacia sua forte vontade e estímulo independente. Você quer ser normal.";
                    break;


                case 26:
                    str_ = "Você é cético e desconfiado de novas idéias. Você gosta ser prático e realista.";
                    break;


                case 27:
                    str_ = "Você é dinâmico e aventuroso. Você tem quantidades imensas de energia para fazer as coisas. Tente usar para o bem.";
                    break;


                case 28:
                    // Indices 28 to 34 close the thumb group with thinking and communication
                    // traits, from lack of introspection to being unable to put emotions into
                    // words.
                    str_ = "Você não tem introspecção, lógica e sabedoria. Poderia ser impulsivo porém por outro lado você é muito diplomático.";
                    break;


                case 29:
                    str_ = "Você gosta de super analizar as coisas antes de fazer algo. Você gosta de planejar tudo minuciosamente mas você normalmente se esquece de agir.";
                    break;


                case 30:
                    str_ = "Poderia achar difícil se comunicar com pessoas. Talvez possa ter também dificuldades em compreender problemas e até a si mesmo.";
                    break;


                case 31:
                    str_ = "Você normalmente tenta controlar a consequência de sua ações pensando em tudo antes de agir.";
                    break;


                case 32:
                    str_ = "Você gosta de falar sobre tudo e os outros escutarão o que tens a dizer.";
                    break;


                case 33:
                    str_ = "Você não tem a coragem de dizer o que queres a dizer.";
                    break;


                case 34:
                    str_ = "Você não consegue expresser as suas emoções com palavras.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 9)
        {

            // Group 9 is the Jupiter finger. Indices 0 to 4 are questions, 5 and 17 are headings,
            // and 6 to 16 and 18 to 22 are results. The highest valid no is 22.
            switch (no)
            {
                case 0:
                    str_ = "Verifica seus dedos como mostrado abaixo:";
                    break;


                case 1:
                    str_ = "Como está a zona superior do seu Jupiter?";
                    break;


                case 2:
                    str_ = "Escolha o format da ponte de seu Jupiter:";
                    break;


                case 3:
                    str_ = "Como está a zona inferior de seu Jupiter?";
                    break;


                case 4:
                    str_ = "Inclinando-se para longe ou perto de Saturno?";
                    break;


                case 5:
                    str_ = "PODER PESSOAL";
                    break;


                case 6:
                    // Indices 6 to 8 grade personal power and the need for respect, from balanced,
                    // to hostile without respect, to lacking self-respect. The entries after them
                    // cover ideals, fairness and the desire for possessions.
                    str_ = "Você é uma pessoa equilibrada. Você tem poder pessoal e não precisa do respeito dos outros.";
                    break;


                case 7:
                    str_ = "Você precisa de respeito ou senão se torna hostil. Tente não ser dominado por orgulho em excesso.";
                    break;


                case 8:
                    str_ = "Você não tem respeito próprio e poder pessoal. Tente apreciar seu próprio valor.";
                    break;


                case 9:
                    str_ = "Você é um sonhador e um visionário. Tens os mais altos dos ideais.";
                    break;


                case 10:
                    str_ = "Suas quantidade são padrão. Você é justo e orgulhoso.";
                    break;


                case 11:
                    str_ = "Você é justo. Você trata os outros com justiça e ganha respeito com isso.";
                    break;


                case 12:
                    str_ = "Você tem poder pessoal em excess e podes usar tanto para o bom ato como para o mal ato. Depende de você.";
                    break;


                case 13:
                    str_ = "Você precisa de honra e esplendor. Poderias também ser auto complacente e apreciar pertences materiais.";
                    break;


                case 14:
                    str_ = "Você tem um desejo imenso por pertences materiais. Você nunca consegue ser feliz, já que sempre precisa de mais.";
                    break;


                case 15:
                    str_ = "Você sempre corre atrás do que quer, não importa a dificuldade. Depois de consegui-lo você está preparado para protege-lo.";
                    break;


                case 16:
                    str_ = "As pessoas estão sempre te usando e te abusando. Você não gosta de honra e de tradição familiar.";
                    break;


                case 17:
                    str_ = "MAIS JUPITER";
                    break;


                case 18:
                    // Indices 18 and 19 contrast independent leadership with needing others'
                    // support. Indices 20 and 21 contrast much and little effort spent on high
                    // ideals.
                    str_ = "Você é independente e um líder quando está realizando as coisas.";
                    break;


                case 19:
                    str_ = "Você precisa do suporte dos outros para se sentir pessoalmente poderoso. Você não domina valor próprio e responsabilidade.";
                    break;


                case 20:
                    str_ = "Você gasta muito tempo em objetivos altos e idealísticos.";
                    break;


                case 21:
                    str_ = "Você não dá muita atenção aos seus objetivos altos e idealísticos. Você gastas pouco tempo e energia neles.";
                    break;


                case 22:
                    str_ = "Parece que você usa seu poder pessoal de uma forma errada. Você precisa de responsabilidade e lógica. Você pode estar estressado porque você sente que não está vivendo à altura dos seus ideais.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 10)
        {

            // Group 10 is the Saturn finger. Indices 0 to 4 are questions, 5 and 14 are headings,
            // and 6 to 13 and 15 to 18 are results. Questions 1, 3 and 4 use the same wording as
            // group 11's 0 to 2, but each is its own literal and must be edited on its own.
            switch (no)
            {
                case 0:
                    str_ = "O dedo Saturno é forte ou fraco?";
                    break;


                case 1:
                    str_ = "Zona superior longa ou curta?";
                    break;


                case 2:
                    str_ = "Escolha o format da ponta de seu Saturno:";
                    break;


                case 3:
                    str_ = "Zona mediana longa ou curta?";
                    break;


                case 4:
                    str_ = "Zona inferior longa ou curta?";
                    break;


                case 5:
                    str_ = "SENTINDO-SE SEGURO";
                    break;


                case 6:
                    str_ = "Você precisa de segurança senão você se sente culpado que está fazendo tudo errado. Tente apreciar o que já alcançou até agora.";
                    break;


                case 7:
                    str_ = "Você é um pessimista e não aprecia a vida e a diversão. Você trabalha duro mas tem dificuldade com dinheiro e relacionamentos. Tente pegar mais leve consigo mesmo.";
                    break;


                case 8:
                    str_ = "Você é sério, compulsive e viciado em trabalho. Você não aprecia diversão e normalmente perde contato com o mundo externo.";
                    break;


                case 9:
                    str_ = "Você não gosta de planejar para o future. Tente equilibrar sua vida com energia positiva e pegar leve consigo mesmo.";
                    break;


                case 10:
                    str_ = "Você precisa perceber o porque das coisas acontecerem com acontecem e então tentar ser mais prático que idealístico com esse conhecimento.";
                    break;


                case 11:
                    // Indices 11 to 13 are a three-step organisation scale: medium, very, and
                    // extremely organised. The extreme step adds a warning about seeming
                    // obsessive.
                    str_ = "Você é medianamente oragnizado e equilibrado.";
                    break;


                case 12:
                    str_ = "Você é muito organizado e prático. Você vê tudo de forma realístico e prático.";
                    break;


                case 13:
                    str_ = "Você é extremamente organizado e responsável. Tente se soltar um pouco senão poderá ser considerado obcecado.";
                    break;


                case 14:
                    str_ = "MAIS SATURNO";
                    break;


                case 15:
                    str_ = "Você encontra prazer em ganhar dinheiro e comprar coisas. Voce dá muito valor à segurança material.";
                    break;


                case 16:
                    str_ = "Você não dá muita importância à segurança material na vida. Você vê as coisas de forma prática.";
                    break;


                case 17:
                    str_ = "Você é compreensivo e perdoa. Você não julga as pessoas; você as aceita como são.";
                    break;


                case 18:
                    str_ = "Você normalmente julga a forma com que os outros vivem suas vidas. Tente se aceitar primeiro e aí então aceitará os outros.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 11)
        {

            // Group 11 is the Apollo finger. Indices 0 to 3 are questions, 4 is the only heading,
            // and 5 to 12 are results. Any no from 13 up returns "null".
            switch (no)
            {
                case 0:
                    str_ = "Zona superior longa ou curta?";
                    break;


                case 1:
                    str_ = "Zona mediana longa ou curta?";
                    break;


                case 2:
                    str_ = "Zona inferior longa ou curta?";
                    break;


                case 3:
                    str_ = "Para que lado o Apollo se inclina?";
                    break;


                case 4:
                    str_ = "AUTO EXPRESSÃO";
                    break;


                case 5:
                    str_ = "Você é criativo e artístico. Você cria novas idéias o tempo todo.";
                    break;


                case 6:
                    str_ = "Você não é criativo nem artístico. Você não gosta de participar em novas idéias inovadoras.";
                    break;


                case 7:
                    // The results come in contrasting pairs: creative against not creative,
                    // material against social expressions of affection, showing off against
                    // shyness, and disorganised against very responsible.
                    str_ = "Você expressa seu afeto materialmente e não emocionalmente. Seu estilo de vida é muito importante para você.";
                    break;


                case 8:
                    str_ = "Você precisa da aceitação das pessoas. Você dedica a maior parte do seu tempo para encontrar grupos de pessoas que vão aceitar você.";
                    break;


                case 9:
                    str_ = "Você curte se mostrar porque voce precisa de popularidade. Você faz isso através de roupas chiques ou desenvolvendo um corpo atlético.";
                    break;


                case 10:
                    str_ = "Você é tímido e nunca vai tentar ganhar atenção. Você evita conversa fiada e assuntos socias.";
                    break;


                case 11:
                    str_ = "Você não organiza em nada a sua vida. Você não se importa com seu futuro e isso pode ser visto no seu dia a dia.";
                    break;


                case 12:
                    str_ = "Você é muito responsável. Você leva as consequências de seus atos muito a sério.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 12)
        {

            // Group 12 covers the next finger in sequence. Indices 0 to 4 are questions, 5 and 13
            // are headings, and 6 to 12 and 14 to 19 are results. Questions 1 and 2 repeat wording
            // from groups 10 and 11 as separate literals.
            switch (no)
            {
                case 0:
                    str_ = "Tem esses na sua zona mediana?";
                    break;


                case 1:
                    str_ = "Zona mediana longa ou curta?";
                    break;


                case 2:
                    str_ = "Zona inferior longa ou curta?";
                    break;


                case 3:
                    str_ = "Você tem algum desses?";
                    break;


                case 4:
                    str_ = "Inclina para for a ou talvez enrolado?";
                    break;


                case 5:
                    str_ = "SEXO";
                    break;


                case 6:
                    str_ = "Você pensa sobre sexo e intimidade o tempo todo. Você tem muita energia sexual armazenada.";
                    break;


                case 7:
                    str_ = "Você prefere fazer sexo do que pensar a respeito. Você acredita que a perseguição é a melhor parte de um relacionamento.";
                    break;


                case 8:
                    str_ = "Você deseja se abrir para a intimidade mas algo fica bloqueando isso.";
                    break;


                case 9:
                    str_ = "Você teme que seu companheiro/a de sexo venha a te abandoner porque seu 'pai' de sexo oposto não te deu atenção suficiente.";
                    break;


                case 10:
                    str_ = "Você tem preocupações sexuais e dificuldades de comunicação.";
                    break;


                case 11:
                    str_ = "Você tem medo de se abrir intimiamente para qualquer um. A razão pode ser uma experiência passada que lhe causou dor.";
                    break;


                case 12:
                    str_ = "Você tem questões de confiança com seu companheiro/a, amante ou parente próximo.";
                    break;


                case 13:
                    str_ = "CÉREBRO";
                    break;


                case 14:
                    // Indices 14 to 19 follow the heading for the mind. They move from business
                    // and persuasion through speaking and writing to independent thought and
                    // invention.
                    str_ = "Você é muito bom em encontrar o valor de coisas materiais. Voce é bom em persuader as pessoas também. Poderias ser um vendedor.";
                    break;


                case 15:
                    str_ = "Você é ruim em negociações e relacinamentos. Isso normalmente recorre a hostilidade e raiva. Tente negociar pelo que você quer.";
                    break;


                case 16:
                    str_ = "Você poderia se tornar um bom orador ou escritor porque você consegue expressar suas idéias perfeitamente.";
                    break;


                case 17:
                    str_ = "Seu cérebro é rápido e esperto. Você cria idéias e impulsos inteligentes.";
                    break;


                case 18:
                    str_ = "Você tem pensamento independente. Suas idéias são únicas e revolucionárias.";
                    break;


                case 19:
                    str_ = "Você tem imensa curiosidade e poderia ser um inventor.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 13)
        {

            // Group 13 covers special marks. Indices 0 to 5 are questions, 6 is the only heading,
            // and 7 to 38 are results, with no further heading. The highest valid no is 38. Entry
            // 9 begins with a space inside its literal.
            switch (no)
            {
                case 0:
                    str_ = "Você tem um anel de salomão?";
                    break;


                case 1:
                    str_ = "Você tem algum jogo da velha?";
                    break;


                case 2:
                    str_ = "Você tem essas cintas?";
                    break;


                case 3:
                    str_ = "Algum asterisco de três linhas?";
                    break;


                case 4:
                    str_ = "Alguma linha de escape?";
                    break;


                case 5:
                    str_ = "Alguma linha da oportunidade?";
                    break;


                case 6:
                    str_ = "HABILIDADES ADICIONAIS";
                    break;


                case 7:
                    str_ = "Você não tem nenhuma habilidade adicional.";
                    break;


                case 8:
                    str_ = "Você consegue usar a lógica para encontrar a verdade nos outros, mesmo se escondido.";
                    break;


                case 9:
                    str_ = " Você consegue usar suas emoções para encontrar a verdade nos outros, mesmo se escondido.";
                    break;


                case 10:
                    str_ = "Você é um professor nato. Você usa essa habilidade para encontrar a verdade nos outros.";
                    break;


                case 11:
                    // Entries 11 and 18 are lead-ins ending in colons. Entries 12 to 17 and 19 to
                    // 22 are bare topic phrases. The method returns each piece on its own and
                    // never joins a lead-in to a topic.
                    str_ = "Você tem estresse, confusão e dificuldade sobre:";
                    break;


                case 12:
                    str_ = "Comunicação, intimidade.";
                    break;


                case 13:
                    str_ = "Reconhecimento, criatividade, auto expressão, amizade.";
                    break;


                case 14:
                    str_ = "Valor próprio, responsabilidade, confiabilidade e segurança.";
                    break;


                case 15:
                    str_ = "Liderança, ambição, poder pessoal e autoridade.";
                    break;


                case 16:
                    str_ = "Intuição, imaginação e habilidade psíquica.";
                    break;


                case 17:
                    str_ = "Amor, simpatia e compaixão.";
                    break;


                case 18:
                    str_ = "Você é sensível em assuntos lidando com:";
                    break;


                case 19:
                    str_ = "Liderança, poder pessoal, autoridade e ambição.";
                    break;


                case 20:
                    str_ = "Valor próprio, responsabilidade e confiabilidade.";
                    break;


                case 21:
                    str_ = "Criatividade, reconhecimento, amizade e auto expressão.";
                    break;


                case 22:
                    str_ = "Espiritualidade, comunicação e intimidade.";
                    break;


                case 23:
                    // Indices 23 to 26 describe routes to success. Indices 27 to 31 describe needs
                    // and escape habits, each with advice. Indices 32 to 38 are lessons, each
                    // phrased as something to try or to resolve.
                    str_ = "Você consegue fazer uma fortuna com sua habilidade de liderança. Tente usar esse poder pessoal de uma forma boa.";
                    break;


                case 24:
                    str_ = "Você consegue fazer outra pessoa famosa e rica. Promova a si mesmo sobre sua habilidade.";
                    break;


                case 25:
                    str_ = "Você pode fazer muito sucesso através de auto expressão criativa. Tente esquecer de criticismo e vai fundo.";
                    break;


                case 26:
                    str_ = "Você pode fazer muito sucesso através de sua grande coragem. Tente aceitar as consequências de seus atos também.";
                    break;


                case 27:
                    str_ = "Você precisa de estímulo e exitação. Tente encontrar um companheiro/a compatível.";
                    break;


                case 28:
                    str_ = "Você precisa de chocolate e cafeína. Tente não depender de comida ou bebida.";
                    break;


                case 29:
                    str_ = "Você precisa fugir de tudo. Tente não desenvolver um hábito de drogas.";
                    break;


                case 30:
                    str_ = "Você quer escaper de suas necessidades tomando conta dos outros.";
                    break;


                case 31:
                    str_ = "Você quer escaper por isolamento. Tente se manter em contato com a realidade.";
                    break;


                case 32:
                    str_ = "Tente não ser negative e pessimista porque você vai encontrar questões de responsabilidade, valor próprio e segurança até aprender a sua lição.";
                    break;


                case 33:
                    str_ = "Tente aprender a confronter criticism senão você nunca vai liberar todo seu potencial em criatividade.";
                    break;


                case 34:
                    str_ = "Você precisa tentar vencer seu medo de intimidade demais.";
                    break;


                case 35:
                    str_ = "Você tem que aprender a se desvencilhar do relacionamento após o término.";
                    break;


                case 36:
                    str_ = "Você tem que tentar controlar sua raiva.";
                    break;


                case 37:
                    str_ = "Você tem que tentar resolver suas questões de senso de propósito.";
                    break;


                case 38:
                    str_ = "Tente resolver suas necessidades instintivas profundas.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 14)
        {

            // Group 14 covers palm colour, palm shape and nail shape. Indices 0 to 2 are
            // questions, 3 is the only heading, and 4 to 18 are fifteen result sentences, so any
            // no from 19 up returns "null".
            switch (no)
            {
                case 0:
                    str_ = "Qual a cor da sua palma?";
                    break;


                case 1:
                    str_ = "Qual o format da sua palma?";
                    break;


                case 2:
                    str_ = "Escolha o format da sua unha:";
                    break;


                case 3:
                    str_ = "SUA IMAGEM";
                    break;


                case 4:
                    // The results run without sub-headings. Each is a complete sentence, so any
                    // one can be shown without the others.
                    str_ = "Você tem uma vida feliz. Seu corpo é saudável e você é alegre.";
                    break;


                case 5:
                    str_ = "Você sente tristeza por causa de questões de amor, compaixão e simpatia.";
                    break;


                case 6:
                    str_ = "Você esgotou seu corpo. Cuide de seu corpo antes que seja tarde demais.";
                    break;


                case 7:
                    str_ = "Você tem estresse. Voce nao gosta da forma que sua vida anda. Tente equilibrar sua vida logo.";
                    break;


                case 8:
                    str_ = "Você tem muita energia não usada. Encontre uma atividade ou esporte e use sua energia.";
                    break;


                case 9:
                    str_ = "Você tem uma vida estressante. Você pula de um problema a outro. Tente tirar algumas férias, paz e silêncio.";
                    break;


                case 10:
                    str_ = "Você é leal, prático e tradicional. Você curte trabalho árduo e ritmos lentos. Tente se abrir a novas idéias.";
                    break;


                case 11:
                    str_ = "Você é um ótimo comunicador. Você curte conversar, humor e curiosidade. Você é justo, organizado e discriminador.";
                    break;


                case 12:
                    str_ = "Você é entusiástico, ativo, expressive e imprevisível. Você é inovador e as pessoas ao seu redor nunca se entediam.";
                    break;


                case 13:
                    str_ = "Você é emocionalmente introvertido, intuitive e sensível. Você é profundamente compreensivo e educador. Tente ser um pouco mais prático.";
                    break;


                case 14:
                    str_ = "Você é alegre e espontâneo com grandes quantidade de força física.";
                    break;


                case 15:
                    str_ = "Você é eficiente e prático. Você quer fazer o que tem que fazer agora mesmo.";
                    break;


                case 16:
                    str_ = "Você é sensível e gracioso. Você gosta de arte, musica, teatro e outras coisas finas da vida.";
                    break;


                case 17:
                    str_ = "Você é analítico e crítico, especialmente consigo mesmo. Tente ser menos crítico.";
                    break;


                case 18:
                    str_ = "Você tem mais energia do que precisa. Você tem que fazer algo o tempo todo. Você é aventuroso e excitante.";
                    break;


                default:
                    str_ = "null";
                    break;
            }

        }
        else if (num == 15)
        {

            // Group 15 compares the reader with a partner. Each partner sentence comes right after
            // its "you" counterpart, so the partner entry is always the "you" index plus 1: for
            // example 10 and 11, 17 and 18. Indices 8 and 9 are the title and first heading, and
            // 16, 29 and 38 are later headings. The highest valid no is 50.
            switch (no)
            {
                case 0:
                    str_ = "Qual o ângulo do seu polegar?";
                    break;


                case 1:
                    str_ = "Qual o ângulo do polegar do seu companheiro/a?";
                    break;


                case 2:
                    str_ = "Onde termina sua linha do coração?";
                    break;


                case 3:
                    str_ = "Onde termina a linha do coração do seu companheiro/a?";
                    break;


                case 4:
                    str_ = "Você tem linhas de seleção?";
                    break;


                case 5:
                    str_ = "Seu companheiro/a tem linhas de seleção?";
                    break;


                case 6:
                    str_ = "A destinação da sua linha da cabeça?";
                    break;


                case 7:
                    str_ = "A destinação da linha de seu companheiro/a?";
                    break;


                case 8:
                    // The overall title of the compatibility result. It comes right before the
                    // "ações" heading at 9, so the two are fetched as separate entries.
                    str_ = "COMPATIBILIDADE DO CASAL";
                    break;


                case 9:
                    str_ = "AÇÕES";
                    break;


                case 10:
                    // From 10 to 15, the "you" sentences sit at even indices and the partner
                    // sentences at odd ones. After heading 16, the pairs start at 17, so from 17
                    // to 28 the partner sentences sit at even indices. The parity flips at each
                    // heading, but the plus-one rule still holds.
                    str_ = "Você age somente quando se sente seguro em condições próprios.";
                    break;


                case 11:
                    str_ = "Seu companheiro/a age somente quando se sente seguro em condições próprios.";
                    break;


                case 12:
                    str_ = "Você é uma pessoa equilibrada. Você age e também espera até se sentir segura.";
                    break;


                case 13:
                    str_ = "Seu companheiro/a é uma pessoa equilibrada. Ele/ela age e também espera até se sentir segura.";
                    break;


                case 14:
                    str_ = "Você é um 'executor'. Você precisa agir agora.";
                    break;


                case 15:
                    str_ = "Seu companheiro/a é um executor. Ele/ela precisa agir agora.";
                    break;


                case 16:
                    str_ = "TIPO";
                    break;


                case 17:
                    str_ = "Você é um tipo expressivo: prático, racional e emocional.";
                    break;


                case 18:
                    str_ = "Seu companheiro/a é um tipo expressivo: prático, racional e emocional.";
                    break;


                case 19:
                    str_ = "Você é do tipo educador: idealístico e sentimental.";
                    break;


                case 20:
                    str_ = "Seu companheiro/a é do tipo educador: idealístico e sentimental.";
                    break;


                case 21:
                    str_ = "Você é do tipo eremita: leal, prático e seguro.";
                    break;


                case 22:
                    str_ = "Seu companheiro/a é do tipo eremita: leal, prático e seguro.";
                    break;


                case 23:
                    str_ = "Você é do tipo pensador: analiza, pensa e diagnostic antes de agir.";
                    break;


                case 24:
                    str_ = "Seu companheiro/a é do tipo pensador: analiza, pensa e diagnostic antes de agir.";
                    break;


                case 25:
                    str_ = "Você é do tipo prazeroso: paz a qualquer preço.";
                    break;


                case 26:
                    str_ = "Seu companheiro/a é do tipo prazeroso: paz a qualquer preço.";
                    break;


                case 27:
                    str_ = "Você é do tipo humanitário: se importa com todos os seres.";
                    break;


                case 28:
                    str_ = "Seu companheiro/a é do tipo humanitário: se importa com todos os seres.";
                    break;


                case 29:
                    str_ = "BUSCANDO";
                    break;


                case 30:
                    // From 30 to 37, the "you" and partner pairs again start on an even index.
                    // After heading 38, they restart at 39, so 39 and 40 through 49 and 50 end the
                    // group.
                    str_ = "Você nao sabe que tipo de companheiro/a buscas.";
                    break;


                case 31:
                    str_ = "Seu companheiro/a nao sabe que tipo de companheiro/a busca.";
                    break;


                case 32:
                    str_ = "Você procura um companheiro/a com forte poder pessoal.";
                    break;


                case 33:
                    str_ = "Seu companheiro/a procura um companheiro/a com forte poder pessoal.";
                    break;


                case 34:
                    str_ = "Você busca um companheiro/a que ataca a vida agressivamente.";
                    break;


                case 35:
                    str_ = "Seu companheiro/a busca um companheiro/a que ataca a vida agressivamente.";
                    break;


                case 36:
                    str_ = "Você busca um companheiro/a que é imaginative, intuitive e psíquico.";
                    break;


                case 37:
                    str_ = "Seu companheiro/a busca um companheiro/a que é imaginative, intuitive e psíquico.";
                    break;


                case 38:
                    str_ = "MENTE";
                    break;


                case 39:
                    str_ = "Você toma decisões rápidas, racionais e não emocionais.";
                    break;


                case 40:
                    str_ = "Seu companheiro/a toma decisões rápidas, racionais e não emocionais.";
                    break;


                case 41:
                    str_ = "Você é uma mente racional, linear e analítica.";
                    break;


                case 42:
                    str_ = "Seu companheiro/a é uma mente racional, linear e analítica.";
                    break;


                case 43:
                    str_ = "Você é equilibrado entre imaginative e racional.";
                    break;


                case 44:
                    str_ = "Seu companheiro/a é equilibrado entre imaginative e racional.";
                    break;


                case 45:
                    str_ = "Você é muito intuitive, imaginative e talvez psíquico.";
                    break;


                case 46:
                    str_ = "Seu companheiro/a é muito intuitive, imaginative e talvez psíquico.";
                    break;


                case 47:
                    str_ = "Você é um bom comunicador e muito prático.";
                    break;


                case 48:
                    str_ = "Seu companheiro/a é um bom comunicador e muito prático.";
                    break;


                case 49:
                    str_ = "Você consegue ser prático e imaginative ao mesmo tempo.";
                    break;


                case 50:
                    str_ = "Seu companheiro/a consegue ser prático e imaginative ao mesmo tempo.";
                    break;


                default:
                    str_ = "null";
                    break;
            }


        }
        else
        {
            // Reached when num is not 1 to 15, for example 0, 16 or a negative value. No switch
            // runs, and the method returns the same "null" text as an unlisted no.
            str_ = "null";
        }




        // The single return of LoadTextSay. The group branches only assign, so both levels of the
        // lookup end here with the stored literal unchanged.
        return str_;

    }

}
