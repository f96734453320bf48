namespace TheGameExtreme
{
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppRessource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppRessource() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TheGameExtreme.AppRessource", typeof(AppRessource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les cartes doivent être placé par ordre croissant dans les piles ascendantes.
        /// </summary>
        internal static string StrAcendingStack {
            get {
                return ResourceManager.GetString("StrAcendingStack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La pile selectionner n&apos;existe pas !.
        /// </summary>
        internal static string StrCantGetStack {
            get {
                return ResourceManager.GetString("StrCantGetStack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La carte choisi ne fait pas partie de votre main.
        /// </summary>
        internal static string StrCardDoesntExist {
            get {
                return ResourceManager.GetString("StrCardDoesntExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez posé au minimum 2 cartes par tour.
        /// </summary>
        internal static string StrCardPlayedLessThanTwo {
            get {
                return ResourceManager.GetString("StrCardPlayedLessThanTwo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez selectionner une carte avant de pouvoir la jouez!.
        /// </summary>
        internal static string StrChooseCardToPlay {
            get {
                return ResourceManager.GetString("StrChooseCardToPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez selectionner une pile avant de pouvoir jouez une carte!.
        /// </summary>
        internal static string StrChooseStack {
            get {
                return ResourceManager.GetString("StrChooseStack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les cartes doivent être placé par ordre décroissant dans les piles descendantes.
        /// </summary>
        internal static string StrDownStack {
            get {
                return ResourceManager.GetString("StrDownStack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fin du jeu : {0}.
        /// </summary>
        internal static string StrEndOfGame {
            get {
                return ResourceManager.GetString("StrEndOfGame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attention le tour n&apos;est pas fini {0} il vous reste {1} cartes à jouer.
        /// </summary>
        internal static string StrEndTurn {
            get {
                return ResourceManager.GetString("StrEndTurn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrez votre pseudo.
        /// </summary>
        internal static string StrEnterPseudo {
            get {
                return ResourceManager.GetString("StrEnterPseudo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous avez perdu.
        /// </summary>
        internal static string StrLose {
            get {
                return ResourceManager.GetString("StrLose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez piochez 3 cartes dès votre prochain tour.
        /// </summary>
        internal static string StrLose3CardEffect {
            get {
                return ResourceManager.GetString("StrLose3CardEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous avez posé votre dernier carte il ne vous reste rien à piocher.
        /// </summary>
        internal static string StrNoMoreCardOnHand {
            get {
                return ResourceManager.GetString("StrNoMoreCardOnHand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Joueur {0} joue : {1}.
        /// </summary>
        internal static string StrPlayerSelections {
            get {
                return ResourceManager.GetString("StrPlayerSelections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour gagner il faut poser toutes les cartes de votre &quot;MAIN&quot;.
        ///Pour perdre il suffit que tout les joueurs soient bloquer (Il ne peuvent plus poser de cartes ou tout simplement plus de carte en main).
        /// .
        /// </summary>
        internal static string StrRules {
            get {
                return ResourceManager.GetString("StrRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous devez vous déplacé de 10 cases en arrière.
        /// </summary>
        internal static string StrSkullEffect {
            get {
                return ResourceManager.GetString("StrSkullEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous avez gagné !.
        /// </summary>
        internal static string StrWin {
            get {
                return ResourceManager.GetString("StrWin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La carte choisi ne peux pas être ajouté dans cette pile.
        /// </summary>
        internal static string StrWrongStack {
            get {
                return ResourceManager.GetString("StrWrongStack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Thème blanc.
        /// </summary>
        internal static string WhiteTheme {
            get {
                return ResourceManager.GetString("WhiteTheme", resourceCulture);
            }
        }
    }
}
