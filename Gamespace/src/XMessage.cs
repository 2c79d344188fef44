using UnityEngine;

using SimpleJson;

/// <summary>
/// Every string property reads Language.listId on each get and stores nothing. A text therefore
/// always comes from the table loaded at the moment of the call. Only the three JSONArray
/// properties keep a result.
/// </summary>
public class XMessage {

      /// <summary>
      /// Each field stays null until its property is first read. Null is the only "not built yet"
      /// marker, and nothing resets a field once it is set.
      /// </summary>
      JSONArray _Warnings;
      JSONArray _Notifications;
      JSONArray _PushNotifications;

      /// <summary>
      /// Does no work and never touches Language. Building an XMessage reads no texts, and a bad
      /// key shows up only when its property is read.
      /// </summary>
      public XMessage () {
      }
      public string YouSureYouWantToDismissTroopOfWarriors {
        get {
            // The key string is the only tie to the table. Renaming a property is harmless, but
            // changing its key points it at a different text.
            return(string)(Language.listId ["id1822"]);   // Вы точно хотите распустить группу воинов
        }
      }

      public string ProposalBankHasBeenUpdatedNecessaryToReturnToMenuOfBank {
        get {
            return(string)(Language.listId ["id6020"]);   // Предложение банка обновлено. Необходимо вернуться в меню Банка
        }
      }

      public string RegistrationWithFacebookConnectWillBringYouExtra1000GoldAndAllowsToUseYourNameAndIconFromSocialNetwork {
        get {
            // The 1000 gold bonus is fixed in the text.
            return(string)(Language.listId ["id2871"]);   // Регистрация с Facebook Connect принесёт вам дополнительно 1000 золота, а также позволит использовать имя и иконку из социальной сети.
        }
      }

      public string OnslaughtCancelledKBattleFinished {
        get {
            return(string)(Language.listId ["id4198"]);   // Attack event is over
        }
      }

      public string ConditionsOfOnslaught {
        get {
            return(string)(Language.listId ["id6218"]);   // Условия для создания штурма
        }
      }

      public string NotEnoughGoldForRessurection {
        get {
            return(string)(Language.listId ["id8108"]);   // Not enough gold for ressurection
        }
      }

      public string CombineGemsAbortProcess {
        get {
            return(string)(Language.listId ["id8188"]);   // Внимание! Отмена процесса получит навсегда уничтожить гемма. Вы уверены, что хотите продолжить?
        }
      }

      public string YouAreNotPermittedAccessGame {
        get {
            return(string)(Language.listId ["id11977"]);   // You are not permitted access game
        }
      }

      public string ProcessCompleted {
        get {
            return(string)(Language.listId ["id3401"]);   // The process is over!
        }
      }

      public string AbortCollectingResourcesAndReturnTroopToCity {
        get {
            return(string)(Language.listId ["id212"]);   // Вы точно хотите прервать процесс сбора ресурсов и вернуть группу в город?
        }
      }

      public string TownNotHaveRequiredBuilding {
        get {
            return(string)(Language.listId ["id12603"]);   // В городе игрока нет необходимой постройки
        }
      }

      public string YouSureYouWantToCancelSendingReinforcementsAndReturnTroopInCity {
        get {
            // id2841 holds the same text as id2840 in
            // YouSureYouWantToCancelMarchAndReturnTroopInCity. They are separate keys, so merging
            // the two properties would tie two prompts to one translation.
            return(string)(Language.listId ["id2841"]);   // Вы точно хотите отменить марш и вернуть войска в город?
        }
      }

      public string AccountNotFound_Text {
        get {
            // id11509 is a second, longer text for the same case as AccountNotFound (id11508).
            // Swapping the keys changes which wording the player sees.
            return(string)(Language.listId ["id11509"]);   // Account not found, logged off and on.
        }
      }

      public string GotoToBuyBookOfExp {
        get {
            return(string)(Language.listId ["id8112"]);   // Goto to buy Book Of Exp?
        }
      }

      public string YouHaventItemsSuitableForSlotNWouldYouLikeToGoToItemCreationInForge {
        get {
            // The "N" after "ячейки" is literal text, not a format slot.
            return(string)(Language.listId ["id228"]);   // У вас нет равнообразных предметов для ячейки N. Хотите отправится в кузницу для создания предметов?
        }
      }

      public string YouSureYouWantToCancelMarchAndReturnTroopInCity {
        get {
            // Same text as id2841 in
            // YouSureYouWantToCancelSendingReinforcementsAndReturnTroopInCity, but a separate key
            // that can be translated on its own.
            return(string)(Language.listId ["id2840"]);   // Вы точно хотите отменить марш и вернуть войска в город?
        }
      }

      public string NoItemChangeFraction {
        get {
            return(string)(Language.listId ["id739"]);   // Не найден предмет для смены фракции
        }
      }

      public string YouSureYouWantToWithdrawRequestForEntryIntoClan {
        get {
            return(string)(Language.listId ["id2065"]);   // Вы точно хотите отозвать запрос на вступление в клан?
        }
      }

      public string DoYouWantContinue {
        get {
            return(string)(Language.listId ["id11684"]);   // Do you want continue?
        }
      }

      public string JarlsGodsWillSoonProveTheirKindnessAndRevealRunes {
        get {
            return(string)(Language.listId ["id11356"]);   // Боги джарлов вскоре покажут свою благосклонность и откроют руны.
        }
      }

      public string NotEnoughLoyaltyPointsForPurchase {
        get {
            return(string)(Language.listId ["id6016"]);   // Недостаточно очков лояльности для покупки выбранного предмета
        }
      }

      public string TillEndOfCollectingResourcesLeft {
        get {
            // The text stops before the remaining time. Shown alone it is an unfinished sentence,
            // so a duration has to follow it.
            return(string)(Language.listId ["id211"]);   // До окончания сбора ресурсов осталось
        }
      }

      public string SuchHeroNameIsUnacceptable {
        get {
            return(string)(Language.listId ["id3335"]);   // Такое имя героя недопустимо
        }
      }

      public string CityRelocateConditionNoMarches {
        get {
            return(string)(Language.listId ["id8295"]);   // "У джарла не должной быть войск на марше."
        }
      }

      public string MaximumLengthOfMessageNoMoreThan500symbols {
        get {
            // The 500 is written into the text. Any length check that enforces it is not tied to
            // this key, so the two have to be changed together.
            return(string)(Language.listId ["id3309"]);   // Максимальная длина сообщения не должна превышать 500 символов
        }
      }

      public string YouveAlreadyActivatedSkin1 {
        get {
            // Unlike YouveAlreadyActivatedSkin and YouveAlreadyActivatedSkin2, this text has no
            // {0}. Formatting it with a name adds nothing.
            return(string)(Language.listId ["id11485"]);   // You've already activated skin
        }
      }

      public string JarlChooseNumberOfStarsToRateGame {
        get {
            return(string)(Language.listId ["id6340"]);   // Пожалуйста, выберите, сколько звезд вы ставите игру. Вы поможете нам улучшить нашу игру.
        }
      }

      public string Unknown {
        get {
            return(string)(Language.listId ["id6271"]);   // Неизвестный
        }
      }

      public string YouAlreadyUnlockedMaximumSlots {
        get {
            return(string)(Language.listId ["id12607"]);   // Вы уже открыли максимальное количество слотов
        }
      }

      public string YouAreAlreadyInThisClan {
        get {
            return(string)(Language.listId ["id1738"]);   // Вы уже состоите в этом клане
        }
      }

      public string ImpossibleActionPlaceOfPowerBeenCapturedByAnotherClan {
        get {
            return(string)(Language.listId ["id7453"]);   // Impossible action, Place of Power been captured by another Clan
        }
      }

      public string MessageDeleted {
        get {
            return(string)(Language.listId ["id2972"]);   // Сообщение удалено
        }
      }

      public string EnergyLevelIncreasedUnitsMeansArticlesTheEnergyHero {
        get {
            // The 300 energy units are fixed in the text, whatever amount was actually added.
            return(string)(Language.listId ["id12125"]);   // Уровень энергии героя увеличен на 300 единиц энергии
        }
      }

      public string NumberOfAvailableBookmarksIncreasedBy10NowYouCanSaveUpToNBookmarks {
        get {
            // The text has the numbers 10 and 50 written in. No argument changes what it shows.
            return(string)(Language.listId ["id5340"]);   // Количество доступных закладок увеличено на 10. Теперь вы можете сохранить до 50 закладок!
        }
      }

      public string YouHaveToEnterFrom3To20Symbols {
        get {
            // The 3 and 20 are fixed in the text. A different input range needs a new translation.
            return(string)(Language.listId ["id2919"]);   // Необходимо ввести от 3 до 20 символов
        }
      }

      public string ToSendMarchesYouHaveToBuildCommandCenter {
        get {
            return(string)(Language.listId ["id5328"]);   // Для отправки маршей необходимо построить Воеводство
        }
      }

      public string BuyEnergyItemCantHaveEffect {
        get {
            return(string)(Language.listId ["id8106"]);   // Buy Energy Item can't have effect
        }
      }

      public string NoAvailableForces {
        get {
            return(string)(Language.listId ["id944"]);   // Нет доступных войск
        }
      }

      public string AtThisMomentForcesAlreadyAreTrainedDoYouWantToSpeedUpProcess {
        get {
            return(string)(Language.listId ["id2046"]);   // На данный момент войска уже проходят подготовку. Вы хотите ускорить процесс?
        }
      }

      public string ThisSlotWillAvailableAfterWorkshopMaxLevel {
        get {
            return(string)(Language.listId ["id8261"]);   // This slot will be available after workshop max level
        }
      }

      public string ToPerformThisActionYouHaveToBuildForge {
        get {
            return(string)(Language.listId ["id5513"]);   // Для выполнения данного действия вам необходимо построить кузницу
        }
      }

      public string ImpossibleRemoveItemOnWhileHeroOnMarch {
        get {
            return(string)(Language.listId ["id5683"]);   // Невозможно снять предмет пока герой в походе
        }
      }

      public string SelectedNumberOfForcesMoreThanStorageCanAccommodate {
        get {
            return(string)(Language.listId ["id1181"]);   // Заданное количество войск больше, чем вмещает хранилище
        }
      }

      public JSONArray Warnings {
          get {
              // Built on first read and then kept. Nothing in this class clears _Warnings, so
              // later reads return the same instance, holding whatever texts the table had at that
              // first read.
              if (_Warnings != null)
                  return _Warnings;
              // The field is assigned before AddRange fills it. If filling throws, the next read
              // finds it non-null and returns the partly filled array instead of trying again.
              _Warnings = new JSONArray ();
              // The string lists 141 keys, separated by commas with no spaces, and not in numeric
              // order (id1955 follows id2868, and id4218 comes after id12483). Inserting a key
              // shifts the place of every key after it, so add new keys at the end.
              Language.AddRange(_Warnings, "id267,id268,id269,id270,id271,id272,id273,id274,id275,id276,id277,id278,id279,id280,id281,id282,id283,id284,id285,id286,id287,id288,id289,id1119,id1120,id1121,id1122,id1123,id1124,id1125,id1126,id1127,id1128,id1129,id1130,id1131,id1132,id1133,id1134,id1135,id1136,id1137,id1138,id1139,id1913,id1914,id1915,id1916,id1917,id1918,id1919,id2778,id2779,id2780,id2781,id2782,id2783,id2793,id2800,id2868,id1955,id1731,id1732,id1733,id1734,id1735,id1769,id6131,id6132,id6133,id6284,id6285,id6286,id6287,id6288,id6289,id6392,id6393,id6394,id6395,id6396,id6806,id6807,id6808,id6809,id7725,id7726,id7727,id7728,id8046,id8047,id8048,id8216,id8217,id8218,id8219,id8220,id8221,id11332,id11333,id11359,id11360,id11510,id11511,id11545,id11550,id11586,id11637,id11638,id11641,id11647,id11665,id11674,id11675,id12026,id12483,id4218,id4219,id4220,id4221,id4222,id4223,id4224,id4225,id4226,id4477,id4478,id4479,id4480,id4481,id4482,id4483,id4484,id4485,id4486,id4487,id4488,id4489,id4490,id4491,id4492");
              return _Warnings;
          }
      }

      public string NotNow {
        get {
            return(string)(Language.listId ["id6341"]);   // Нет, сейчас не нужно
        }
      }

      public string YouSureYouWantToActivateNewBoost {
        get {
            return(string)(Language.listId ["id2765"]);   // Вы точно хотите активировать новый бустер?
        }
      }

      public string YouSureYouWantToDeleteContact {
        get {
            return(string)(Language.listId ["id2195"]);   // Вы точно хотите удалить контакт?
        }
      }

      public string City {
        get {
            return(string)(Language.listId ["id2165"]);   // Город
        }
      }

      public string NumberOfAvailableSlotsInInventorySuccessfullyExtendedForAnotherNowYouCanUseSlots {
        get {
            // "ещё N" is literal text. string.Format does not put a slot count there.
            return(string)(Language.listId ["id6448"]);   // Количество доступных ячеек в инвентаре успешно расширены для ещё N ячейки. Теперь вы можете пользоваться всеми слотами.
        }
      }

      public string YouCanSendNoMoreThanWarriors {
        get {
            // The text beside this key has one {0} slot, so it is meant for string.Format with the
            // warrior count. string.Format(text, 250) gives "... не более 250 воинов".
            return(string)(Language.listId ["id2319"]);   // Вы можете отправить не более {0} воинов
        }
      }

      public string YouHaventMadeAnyChangesToTagOrClanName {
        get {
            return(string)(Language.listId ["id2865"]);   // Вы не внесли никаких изменений в тэг или название клана
        }
      }

      public JSONArray Notifications {
          get {
              // Same once-only pattern as Warnings, with its own field, so reading one list never
              // builds the other two.
              if (_Notifications != null)
                  return _Notifications;
              _Notifications = new JSONArray ();
              // 95 keys. A run from id4997 to id5042 opens the list and the rest are scattered.
              // Keep the same comma-only separators as the other two lists.
              Language.AddRange(_Notifications, "id4997,id4998,id4999,id5000,id5001,id5002,id5003,id5004,id5005,id5006,id5007,id5008,id5009,id5010,id5011,id5012,id5013,id5014,id5015,id5016,id5017,id5018,id5019,id5020,id5021,id5022,id5023,id5024,id5025,id5026,id5027,id5028,id5029,id5030,id5031,id5032,id5033,id5034,id5035,id5036,id5037,id5038,id5039,id5040,id5041,id5042,id5319,id642,id643,id1705,id1730,id1817,id5684,id5685,id5686,id5687,id6012,id6013,id6014,id6081,id6391,id7500,id7501,id7502,id7724,id7959,id7960,id7961,id2921,id8086,id8256,id11335,id11354,id11355,id11366,id11546,id11547,id11648,id11649,id11650,id11843,id11844,id12122,id12460,id12461,id12462,id12463,id12464,id12465,id12466,id12467,id12468,id4835,id4836,id4837");
              return _Notifications;
          }
      }

      public string YouHaveToCreateClanEmblem {
        get {
            return(string)(Language.listId ["id2811"]);   // Вам необходимо создать эмблему для клана
        }
      }

      public string YouSureYouWantToReturnReinforcementTroopToCity {
        get {
            return(string)(Language.listId ["id5514"]);   // Вы точно хотите вернуть подкрепление в город?
        }
      }

      public string YouSureYouWantToAppointPlayerAsNewClanLeader {
        get {
            // The "N" here is a letter, not a format slot. string.Format leaves it untouched, so a
            // player name only appears if the letter itself is replaced.
            return(string)(Language.listId ["id2162"]);   // Вы точно хотите назначить игрока N на должность нового лидера клана?
        }
      }

      public string ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold {
        get {
            return(string)(Language.listId ["id2585"]);   // Невозможно выполнить данное действие. Недостаточно золота. Зайдите в Банк для покупки золота.
        }
      }

      public string YouCanPurchaseHeroEnergy {
        get {
            return(string)(Language.listId ["id742"]);   // Вы можете приобрести энергию для героя
        }
      }

      public string Power {
        get {
            return(string)(Language.listId ["id2164"]);   // Мощь
        }
      }

      public string YourCityWillBeRelocatedToNewPlaceOnGlobalMapYouSureYouWantToProceedWithRelocating {
        get {
            return(string)(Language.listId ["id1737"]);   // Ваш город будет перемещён на новое место на глобальной карте. Вы уверены, что желаете продолжить процесс переноса?
        }
      }

      public string CityRelocateConditionNoGarrisons {
        get {
            // The 12 hours are written into the text and do not follow any argument.
            return(string)(Language.listId ["id8296"]);   // "В первые 12 часов после завоевания гарнизон защищает захваченный город."
        }
      }

      public string ThisAccountAlreadyConnectedToFBProfileWouldYouLikeToCreateNewAccountAndLinkItToYourProfile {
        get {
            return(string)(Language.listId ["id5327"]);   // To this account already connected FB profile. Would you like to create new account and link it to your profile?
        }
      }

      public string ImpossibleToDemolishInfirmaryDuringRecoveringWarriorsSpeedUpRecoveringProcess {
        get {
            return(string)(Language.listId ["id2863"]);   // Невозможно снести лазарет во время лечения. Чтобы сделать это, ускорьте процесс лечения воинов.
        }
      }

      public string YouveAlreadyActivatedSkin {
        get {
            // {0} is the skin name. Three keys cover this message: id11367 here, id11485 with no
            // slot, and id11486 with {0}. They are not interchangeable.
            return(string)(Language.listId ["id11367"]);   // Вы уже активировали \"{0}\" Skin. Выберите другой Skin, чтобы установить новый Skin.
        }
      }

      public string YouSureYouWantToReturnWarriorsToCity {
        get {
            return(string)(Language.listId ["id210"]);   // Вы точно хотите вернуть воинов в город?
        }
      }

      public string NecessarySelect1Warrior {
        get {
            return(string)(Language.listId ["id6003"]);   // Необходимо выбрать 1 воина
        }
      }

      public string YouSureYouWantToRejectPlayerApplicationToJoinClan {
        get {
            return(string)(Language.listId ["id2148"]);   // Вы точно хотите отклонить заявку игрока на вступление в клан?
        }
      }

      public string AttackImpossibleCityIsUnderPeaceTreaty {
        get {
            return(string)(Language.listId ["id1704"]);   // Нападение невозможно. Город находится под защитой договора о мире.
        }
      }

      public string YouSureYouWantToCancelImprovementOfBuilding {
        get {
            return(string)(Language.listId ["id2873"]);   // Вы точно хотите отменить улучшения постройки?
        }
      }

      public string YouSureYouWantToCancelConstructionOfBuilding {
        get {
            return(string)(Language.listId ["id2872"]);   // Вы точно хотите отменить строительство постройки?
        }
      }

      public string YouSureYouWantToDeleteMessage {
        get {
            return(string)(Language.listId ["id2971"]);   // Вы точно хотите удалить сообщение?
        }
      }

      public string ToCreateClanYouMustHave1000GoldGoToBankToPurchaseGold {
        get {
            // The 1000 is written into the text and not passed in. If the required gold changes,
            // this translation must change with it. ForClanCreationPlayerMustHaveGold takes the
            // amount as {0} instead.
            return(string)(Language.listId ["id2038"]);   // Для создания нового клана вам необходимо иметь 1000 золота. Зайдите в Банк для покупки золота.
        }
      }

      public string LinkingProfile {
        get {
            return(string)(Language.listId ["id5326"]);   // Linking the profile...
        }
      }

      public string NotEnoughResourcesForHealingChosenWarriorsGoToItemStoreToBuyResources {
        get {
            return(string)(Language.listId ["id2494"]);   // Недостаточно ресурсов для лечения выбранных воинов. Зайдите в Магазин для покупки ресурсов.
        }
      }

      public string ToPerformThisActionYouHaveToConstructBuildingN {
        get {
            // "N" is literal text, not {0}. A building name must replace the letter to appear.
            return(string)(Language.listId ["id1736"]);   // Для выполнения данного действия вам необходимо построить постройку N.
        }
      }

      public string GoToSpeedUp {
        get {
            return(string)(Language.listId ["id3462"]);   // Ускорить!
        }
      }

      public string NotEnoughMemoryOnDevice {
        get {
            return(string)(Language.listId ["id8050"]);   // Not enough memory on device
        }
      }

      public string YouHaventMadeAnyChangesToHeroIcon {
        get {
            return(string)(Language.listId ["id3339"]);   // Вы не выбрали иконку для героя
        }
      }

      public string YouHaventMadeAnyChangesToEmblemOfYourClan {
        get {
            return(string)(Language.listId ["id2866"]);   // Вы не внесли изменений в эмблему вашего клана
        }
      }

      public string ChooseResourcesThatYouWantToSend {
        get {
            return(string)(Language.listId ["id2923"]);   // Выберите ресурсы, которые хотите отправить
        }
      }

      public string YouSureYouWantToDeleteSelectedMessages {
        get {
            return(string)(Language.listId ["id2086"]);   // Вы точно хотите удалить выбранные сообщения?
        }
      }

      public string DeleteProfileOfPlayer {
        get {
            return(string)(Language.listId ["id2435"]);   // Удалить профиль игрока?
        }
      }

      public string AtThisMomentIsRunningProcessOfDismantlingBuildingWantToSpeedUpIt {
        get {
            return(string)(Language.listId ["id2842"]);   // На данный момент идет процесс сноса постройки. Хотите ускорить?
        }
      }

      public string OnlyJarlsConsistingClansCanAttackPlacesOfPower {
        get {
            return(string)(Language.listId ["id6452"]);   // Only Jarls consisting clans can attack places of power
        }
      }

      public string ImpossibleAction {
        get {
            return(string)(Language.listId ["id2008"]);   // Действие невозможно
        }
      }

      public string RebuildBaseForChangeFraction {
        get {
            return(string)(Language.listId ["id12905"]);   // Чтобы смена фракции стало возможным, перестройте вашу основную канцелярию.
        }
      }

      public string YouHaventMadeAnyChanges {
        get {
            return(string)(Language.listId ["id5330"]);   // Вы не внесли никаких изменений.
        }
      }

      public string PopupScreenShotWeb {
        get {
            return(string)(Language.listId ["id11696"]);   // Чтобы  сохранить триумф Викингов, нажмите кнопку  Скриншот.
        }
      }

      public string YouSureYouWantToDisbandClan {
        get {
            return(string)(Language.listId ["id2785"]);   // Вы точно хотите распустить клан?
        }
      }

      public string MessageToClanParticipantsBeenSent {
        get {
            return(string)(Language.listId ["id3156"]);   // Сообщения внесённые в обсуждения клана, были отправлены участникам клана.
        }
      }

      public string YouCan {
        get {
            // Only "Вы можете". It is a sentence start and needs more text after it.
            return(string)(Language.listId ["id1823"]);   // Вы можете
        }
      }

      public string YourForcesOnTheirWay {
        get {
            return(string)(Language.listId ["id942"]);   // Ваши войска на пути
        }
      }

      public string YouHaveToIncludeInTroopAtLeastOneWarrior {
        get {
            return(string)(Language.listId ["id3338"]);   // Необходимо включить в отряд минимум 1 воина
        }
      }

      public string TroopLedByHeroGetsAdditionalBonusesToCharacteristicsYouWantToSendHeroOnThisMarch {
        get {
            return(string)(Language.listId ["id3220"]);   // Группа, возглавляемая героем, получает дополнительные бонусы на свои характеристики. Вы хотите отправить героя в этом походе?
        }
      }

      public string YouSureYouWantToRefuseFromReinforcementsOfJarlNAndSendHisForcesBack {
        get {
            // "N" is literal text, not {0}. string.Format will not put a name in its place.
            return(string)(Language.listId ["id1796"]);   // Вы точно хотите отказать Воеводе N в его приёме войск и отправить его силы обратно?
        }
      }

      public string CantResearchByDonateNotEnoughMoney {
        get {
            return(string)(Language.listId ["id1033"]);   // Невозможно завершить исследование с помощью пожертвования. Недостаточно денег.
        }
      }

      public string NumberOfForcesInOnslaughtChangedAndNowYouCanSendNoMoreThanNWarriors {
        get {
            // "N warriors" is literal text, not {0}.
            return(string)(Language.listId ["id6245"]);   // Quantity of your troops in Attack event have changed and now you can send no more than N warriors.
        }
      }

      public string AccountNotFound {
        get {
            return(string)(Language.listId ["id11508"]);   // Account not found
        }
      }

      public string YouSureYouWantToCancelTrainingOfWarriors {
        get {
            return(string)(Language.listId ["id2814"]);   // Вы точно хотите отменить обучение воинов?
        }
      }

      public string YouSureYouWantToCancelCreationOfItem {
        get {
            return(string)(Language.listId ["id1805"]);   // Вы уверены, что хотите отменить создание предмета?
        }
      }

      public string YouHaventNoOneEquipmentInThisCategory {
        get {
            return(string)(Language.listId ["id8203"]);   // У вас нет ни одного оборудования из этой категории!
        }
      }

      public string CommentsLengthNoMoreLimits {
        get {
            // The 50 characters are fixed in the text.
            return(string)(Language.listId ["id8163"]);   // Длина комментариев больше не ограничена 50 символами.
        }
      }

      /// <summary>
      /// First half of one description. FantomItemDescriptionPart2 (id8094) holds the second half
      /// and goes after it.
      /// </summary>
      public string FantomItemDescriptionPart1 {
        get {
            return(string)(Language.listId ["id8093"]);   // Этот предмет исчезает при уничтожении базы игрока.
        }
      }

      public string YouHaveToEnterFieldClanName {
        get {
            return(string)(Language.listId ["id232"]);   // Вам необходимо ввести название клана
        }
      }

      public string YouSureYouWantToCancelUpgradingResearches {
        get {
            return(string)(Language.listId ["id3408"]);   // Вы точно хотите отменить улучшение исследований?
        }
      }

      public string DismantleEquipmentInlaidGems {
        get {
            return(string)(Language.listId ["id8258"]);   // Снятие оборудования с инкрустированными в нем драгоценными камнями не возвращает набор драгоценных камней.
        }
      }

      public string YouCantQuitClanCauseYouAreItsLeaderToBeAbleToLeaveClanYouMustFirstDelegatePowerAnotherClanParticipantChooseNewClanLeader {
        get {
            return(string)(Language.listId ["id2114"]);   // Вы не можете покинуть клан, так как вы являетесь его лидером. Чтобы иметь возможность покинуть клан, необходимо сначала делегировать власть другому участнику клана, выбрав его нового лидера.
        }
      }

      public string YouHaveToEnterFieldClanNameAndTag {
        get {
            return(string)(Language.listId ["id3310"]);   // Вам необходимо ввести название и тэг клана
        }
      }

      public string FieldTagIsntFilled {
        get {
            return(string)(Language.listId ["id2801"]);   // Поле Тэг не заполнено
        }
      }

      public string JarlScoutsReportThatSoonHereWillAppearSomethingInterestingYouShouldHeedThem {
        get {
            return(string)(Language.listId ["id6270"]);   // Джарл, наши разведчики сообщают, что вскоре здесь появится что-то интересное. Вы должны обратить внимание на них.
        }
      }

      public string FailedConnectionToFacebook {
        get {
            return(string)(Language.listId ["id1818"]);   // Ошибка подключения к FACEBOOK!
        }
      }

      public string BuyBookOfExpNoEffect {
        get {
            return(string)(Language.listId ["id8111"]);   // Buy Book Of Exp wont have any effect because hero is on march
        }
      }

      public string YouCantBeInSeveralClansAtTheSameTimeToJoinThisClanYouHaveToLeave {
        get {
            return(string)(Language.listId ["id2217"]);   // Вы не можете находиться в нескольких кланах одновременно. Чтобы вступить в этот клан, вам необходимо выйти из вашего.
        }
      }

      public string DescriptionAlertMonster {
        get {
            return(string)(Language.listId ["id7742"]);   // This is message of the important events in game
        }
      }

      public string NotEnoughVipPoints {
        get {
            return(string)(Language.listId ["id2014"]);   // Недостаточно VIP-баллов
        }
      }

      public string YouAlreadyHaveAccountWhereReachedNLevelOfCityYourCurrentLevelIsNWouldYouLikeToSwitchToAnotherAccount {
        get {
            // Two slots: {0} is the city level reached on the other account and {1} is the current
            // level. string.Format(text, 12, 5) reads "...reached 12 level of city. Your current
            // level is 5...".
            return(string)(Language.listId ["id5325"]);   // You already have account where reached {0} level of city. Your current level is {1}. Would you like to switch to another account?
        }
      }

      public string NumberOfForcesInOnslaughtReachedItsMaxValueAndNowYouCantSendAnyMoreWarriors {
        get {
            return(string)(Language.listId ["id6246"]);   // В Событии, где вы планируете участвовать, VIP игроков имеет статус выше, чем у вас, и вы не можете отправить дополнительных воинов.
        }
      }

      public string YouSureYouWantToDeleteSelectedContacts {
        get {
            return(string)(Language.listId ["id2256"]);   // Вы точно хотите удалить выбранные контакты?
        }
      }

      public string BuyEnergyItemWhatever {
        get {
            return(string)(Language.listId ["id8107"]);   // Покупка Энергии Предмета  никакие  эффекты
        }
      }

      public string YouHaveToChooseAtLeast1Warrior {
        get {
            return(string)(Language.listId ["id2318"]);   // Необходимо выбрать минимум 1 воина
        }
      }

      public string SuchClanTagIsAlreadyInUse {
        get {
            return(string)(Language.listId ["id2813"]);   // Такой тэг клана уже используется
        }
      }

      public string IfYouDisbandClanStrongholdResourcesConstructionWillLost {
        get {
            return(string)(Language.listId ["id4203"]);   // Если вы распустите клан, ресурсы укрепления будут утеряны
        }
      }

      public string YouHaventChosenAnyWarriorToRecover {
        get {
            return(string)(Language.listId ["id5329"]);   // Вы не выбрали воинов, которых необходимо восстановить
        }
      }

      public string YouHaveToIndicateSubjectOfMessage {
        get {
            return(string)(Language.listId ["id3302"]);   // Необходимо указать тему сообщения
        }
      }

      public string YouAlreadyCreatedOnslaught {
        get {
            return(string)(Language.listId ["id6300"]);   // Вы уже создали штурм.
        }
      }

      public string FieldClanDescriptionIsntFilled {
        get {
            return(string)(Language.listId ["id2809"]);   // Поле Описание не заполнено
        }
      }

      public string EnterTextOfMessage {
        get {
            return(string)(Language.listId ["id2973"]);   // Введите текст сообщения
        }
      }

      public string YourTitleWasDowngraded {
        get {
            return(string)(Language.listId ["id12604"]);   // Ваш титул был снижен
        }
      }

      public string YouAlreadyHaveSimilarProcessStronghold {
        get {
            return(string)(Language.listId ["id4204"]);   // У вас уже есть аналогичный процесс укрепления
        }
      }

      public string DeletingPlayerProfileMeansCompleteRemovalOfAllGameAchievementsAfterwardsYouHaveToStartDevelopmentAnewYouSureYouWantToDeleteProfile {
        get {
            return(string)(Language.listId ["id231"]);   // Удаление профиля игрока полностью удаляет все достижения в игре, и далее вам необходимо начать развитие заново. Вы точно хотите удалить профиль?
        }
      }

      public string Attention {
        get {
            return(string)(Language.listId ["id2045"]);   // Внимание!
        }
      }

      public string SendingTradeCaravanIsImpossibleThisJarlIsNoLongerMemberInYourClan {
        get {
            return(string)(Language.listId ["id1174"]);   // Отправка торгового каравана невозможна. Этот Воевода больше не является членом вашего клана.
        }
      }

      public string YouHaveToEnterNewNameOfPlayer {
        get {
            return(string)(Language.listId ["id2870"]);   // Вам необходимо ввести новое имя игрока
        }
      }

      public string YouMustAddHeroEnergy {
        get {
            return(string)(Language.listId ["id741"]);   // Вы можете добавить энергию герою
        }
      }

      public string YouHaventMadeAnyChangesToHeroName {
        get {
            return(string)(Language.listId ["id3336"]);   // Вы не внесли изменений в имя героя
        }
      }

      public string AtThisMomentSomeItemIsAlreadyCreatingInForgeIfYouWantToCraftAnotherItemYouCanSpeedUpCurrentProcess {
        get {
            return(string)(Language.listId ["id6087"]);   // На данный момент какой-то предмет уже создается в кузнице. Если вы хотите создать другой предмет, вы можете ускорить текущий процесс.
        }
      }

      public string EnterNewNameOfCity {
        get {
            return(string)(Language.listId ["id3152"]);   // Введите новое имя города
        }
      }

      public string YouEnteredInvalidSymbol {
        get {
            return(string)(Language.listId ["id7702"]);   // Вы ввели неверный символ
        }
      }

      public string YouveAlreadyActivatedSkin2 {
        get {
            // Carries {0} for the skin name, like YouveAlreadyActivatedSkin, but it is a separate
            // key with its own translation.
            return(string)(Language.listId ["id11486"]);   // You've already activated {0} Skin. Select another Skin to install a new skin.
        }
      }

      public string AttackCityLvlLessSix {
        get {
            // Level 6 is fixed in the text. A different cavalry threshold needs a new translation.
            return(string)(Language.listId ["id12617"]);   // Вы не можете отправлять кавалерию в города 6 уровня и ниже.
        }
      }

      public string IfYouWantToStartCreatingNewItemYouCanSpeedUpCurrentProcess {
        get {
            return(string)(Language.listId ["id2010"]);   // Если вы хотите начать создавать новый предмет, вы можете ускорить текущий процесс
        }
      }

      public string TimeOfOperationOfPeaceTreaty {
        get {
            return(string)(Language.listId ["id2803"]);   // Продолжительность действия мирного договора
        }
      }

      public string CityRelocateText {
        get {
            // The text ends on an open "если ...". The CityRelocateCondition properties (id8295,
            // id8296, id11436, id8297) hold texts that read as its items.
            return(string)(Language.listId ["id8294"]);   // "Ваш город будет перемещен на новое место, если ..."
        }
      }

      public string YouCannotChooseUnitForRessurection {
        get {
            // {0} is the number of units asked for and {1} is the number in Barracks.
            // string.Format(text, 40, 25) reads "cannot choose 40 units ... you have only 25
            // units".
            return(string)(Language.listId ["id8113"]);   // You cannot choose {0} units for ressurection because you have only {1} units in Barracks!
        }
      }

      public string YouSureYouWantToDismantleItemYouWillBeRefundedPartiallyOfMaterialsTakenForItemCreation {
        get {
            return(string)(Language.listId ["id4996"]);   // Вы уверены, что хотите разобрать ваш предмет? На товар будет выпущен только некоторые из материалов, взятых на его создание
        }
      }

      public string CityRelocateConditionNoOnslaughts {
        get {
            return(string)(Language.listId ["id11436"]);   // "Нет атак на город."
        }
      }

      public string FieldClanNameIsntFilled {
        get {
            return(string)(Language.listId ["id2810"]);   // Поле Название не заполнено
        }
      }

      public string ToConductEspionageYouHaveToChooseAtLeastOneSpy {
        get {
            return(string)(Language.listId ["id3337"]);   // Для начала шпионажа необходимо выбрать минимум 1 шпиона
        }
      }

      public string Connected_Win_Name_RateGame {
        get {
            return(string)(Language.listId ["id6339"]);   // Играете в игру \"Vikings: Война Кланов\"?
        }
      }

      public string YouCanCancelOrRelocateClanCity {
        get {
            return(string)(Language.listId ["id4212"]);   // Вы можете отменить или переместить ваш городской клан
        }
      }

      public string ConstructingN {
        get {
            // One slot, {0}, which comes before the fixed "строится...".
            return(string)(Language.listId ["id3400"]);   // {0} строится...
        }
      }

      public string YouCannotRelocateTown {
        get {
            // The 8 hours are written into the text and do not follow any argument.
            return(string)(Language.listId ["id4202"]);   // Вы не можете переместить город после 8 часов после создания клана
        }
      }

      public string SuchClanNameIsAlreadyInUse {
        get {
            return(string)(Language.listId ["id2812"]);   // Такое название клана уже используется
        }
      }

      public string NotEnoughEnergyForAttackInvaders {
        get {
            return(string)(Language.listId ["id8081"]);   // Недостаточно энергии, чтобы атаковать захватчиков
        }
      }

      public string Name {
        get {
            return(string)(Language.listId ["id2163"]);   // Имя
        }
      }

      public string YouHaveToEnterAtLeast3Symbols {
        get {
            // The minimum of 3 is fixed in the text and does not follow any argument.
            return(string)(Language.listId ["id2856"]);   // Необходимо ввести минимум 3 символа
        }
      }

      public string YouSureYouWantToQuitClan {
        get {
            return(string)(Language.listId ["id2115"]);   // Вы точно хотите выйти из клана?
        }
      }

      public string YouSureYouWantToExpelPlayerNFromClan {
        get {
            // "N" is literal text, not {0}. string.Format will not put a name in its place.
            return(string)(Language.listId ["id1958"]);   // Вы точно хотите исключить игрока N из клана?
        }
      }

      public string YouHaveToJoinClan {
        get {
            return(string)(Language.listId ["id6221"]);   // Войдите в клан.
        }
      }

      public string ToApplyThisItemYouHaveToBeInClanAndBeItsLeader {
        get {
            return(string)(Language.listId ["id5343"]);   // Чтобы активировать этот предмет, вам необходимо состоять в клане и быть его лидером
        }
      }

      public string AreYouSureCancelTheOnslaught {
        get {
            return(string)(Language.listId ["id6295"]);   // Вы уверены, что хотите отменить штурм?
        }
      }

      public string MessagesDeleted {
        get {
            return(string)(Language.listId ["id3308"]);   // Сообщения удалены
        }
      }

      public string ReachedMaxNumberMarches {
        get {
            return(string)(Language.listId ["id943"]);   // Достигнут предел количества маршей
        }
      }

      public string IfInterruptProcessOfRecoveryOfWarriorsSpentResourcesWontBeRefundedYouSureYouWantToDoThis {
        get {
            return(string)(Language.listId ["id2267"]);   // В случае прерывания процесса восстановления воинов, потраченные ресурсы возвращены не будут. Вы точно хотите это сделать?
        }
      }

      public string ImpossibleToPerformActionMissingRequiredItem {
        get {
            return(string)(Language.listId ["id6088"]);   // Невозможно выполнить действие. Отсутствует требуемый предмет
        }
      }

      public string ThisSlotOnlyAvailableForTypeEquipment {
        get {
            // One slot, {0}, for the equipment type.
            return(string)(Language.listId ["id8262"]);   // This slot only available for type {0} equipment.
        }
      }

      public string PlayerNotInClanButUseClanItem {
        get {
            return(string)(Language.listId ["id7744"]);   // Player not in clan, but try use clan item.
        }
      }

      public string YouSureYouWantToDeleteYourProfile {
        get {
            return(string)(Language.listId ["id2436"]);   // Вы точно хотите удалить профиль?
        }
      }

      public string FantomItemDescriptionPart2 {
        get {
            return(string)(Language.listId ["id8094"]);   // Этот предмет НЕ передается, другим игрокам, если Отчаянный атаптор куртка включена.
        }
      }

      public string InvaderHasAlreadyBeenKilled {
        get {
            return(string)(Language.listId ["id11553"]);   // Захватчик уже убит.
        }
      }

      public string HeroHaveMaxEnergy {
        get {
            return(string)(Language.listId ["id8105"]);   // Heroes already have max energy
        }
      }

      public string ImpossibleToDemolishBarracksDuringTrainingWarriorsSpeedUpTrainingProcess {
        get {
            return(string)(Language.listId ["id2864"]);   // Невозможно снести казарму во время подготовки воинов. Чтобы сделать это, вам необходимо ускорить процесс подготовки.
        }
      }

      public JSONArray PushNotifications {
          get {
              // Same once-only pattern. The 13 keys run without a gap from id5869 to id5881.
              if (_PushNotifications != null)
                  return _PushNotifications;
              _PushNotifications = new JSONArray ();
              Language.AddRange(_PushNotifications, "id5869,id5870,id5871,id5872,id5873,id5874,id5875,id5876,id5877,id5878,id5879,id5880,id5881");
              return _PushNotifications;
          }
      }

      public string ThereWasErrorOfConnectingToServerUnfortunatelyGameCantFunctionWithoutActiveConnection {
        get {
            // The follow-up line for this error is a separate key, id3306, in
            // TryToRestartItInAFewMinutesOrContactSupport.
            return(string)(Language.listId ["id3305"]);   // Произошла ошибка связи с сервером. К сожалению, игра не может нормально функционировать без активного подключения.
        }
      }

      public string YouCantBuildClanCityNoConditions {
        get {
            return(string)(Language.listId ["id4214"]);   // Вы не можете построить город клана.
        }
      }

      public string IconOfHeroBeenChanged {
        get {
            return(string)(Language.listId ["id3340"]);   // Иконка героя изменена
        }
      }

      public string AtThisMomentThereAreAlreadyRunningProcessesYouCanPerformAnotherActionForGoldOrSpeedUpCurrentProcess {
        get {
            return(string)(Language.listId ["id3402"]);   // В данный момент уже совершаются процессы. Вы можете выполнить другое действие за золото или ускорить текущий процесс.
        }
      }

      public string YouSureYouWantToQuitGame {
        get {
            return(string)(Language.listId ["id6265"]);   // Вы точно хотите выйти из игры?
        }
      }

      public string NotEnoughPointsOfValorForMakingOrder {
        get {
            return(string)(Language.listId ["id6015"]);   // Недостаточно баллов доблести для выполнения заказа
        }
      }

      public string YouHaventMadeAnyChangesToNameOfCity {
        get {
            return(string)(Language.listId ["id2922"]);   // Вы не внесли никаких изменений в название города
        }
      }

      public string YouSureYouWantToDestroyFinishedItemYouWillBeReturnedOnlyPartOfMaterialsUsedForCreatingItem {
        get {
            return(string)(Language.listId ["id1712"]);   // Вы точно хотите уничтожить завершенный предмет? Будет возвращена только часть материалов, использованных для его создания
        }
      }

      public string IfYouDisconnectFBConnectOptionApplicationAccountRegisteredOnThisDeviceWillBeActivatedContinueDisablingOption {
        get {
            return(string)(Language.listId ["id6294"]);   // Если вы отключите FACEBOOK CONNECT, аккаунт приложения, зарегистрированный на этом устройстве, будет активирован. Продолжить отключение?
        }
      }

      public string TryToRestartItInAFewMinutesOrContactSupport {
        get {
            return(string)(Language.listId ["id3306"]);   // Попробуйте перезапустить игру через несколько минут или свяжитесь с поддержкой
        }
      }

      public string YouSureYouWantToCancelDemolitionOfBuilding {
        get {
            return(string)(Language.listId ["id2874"]);   // Вы точно хотите отменить снос постройки?
        }
      }

      public string YouSureYouWantToGoToCoordinates {
        get {
            // Near-duplicate of id1800 in YouSureYouWantToGoToTheseCoordinates. Each key is
            // translated separately.
            return(string)(Language.listId ["id2815"]);   // Вы точно хотите перейти к координатам?
        }
      }

      public string YourTownNotHaveRequiredBuilding {
        get {
            return(string)(Language.listId ["id12612"]);   // В вашем городе нет необходимой постройки
        }
      }

      public string NotEnoughGoldForHealingChosenWarriorsGoToBankToBuyGold {
        get {
            return(string)(Language.listId ["id2495"]);   // Недостаточно золота для лечения выбранных воинов. Зайдите в Банк для покупки золота.
        }
      }

      public string HireSecondConstructor {
        get {
            return(string)(Language.listId ["id1824"]);   // Нанять второго строителя
        }
      }

      public string ForClanCreationPlayerMustHaveGold {
        get {
            // Unlike the fixed 1000 in id2038, the gold amounts here arrive as arguments: {0} is
            // the amount required and {1} the amount to get in the Bank.
            return(string)(Language.listId ["id8171"]);   // Чтобы создать новый клан, игрок должен иметь \"{0} Голд\". Войдите в Банк, чтобы получить \"{1} Голд\".
        }
      }

      public string YouSureYouWantToGoToTheseCoordinates {
        get {
            return(string)(Language.listId ["id1800"]);   // Вы точно хотите перейти на эти координаты?
        }
      }

      public string UpgradingNToLevelN {
        get {
            // {0} takes what is being upgraded and {1} the target level. string.Format(text, name,
            // 7) ends in "до уровня 7...".
            return(string)(Language.listId ["id3399"]);   // Улучшение {0} до уровня {1}...
        }
      }

      public string CaptionAlertSoonInGame {
        get {
            return(string)(Language.listId ["id7741"]);   // Attention
        }
      }

      public string WeAreLaunchingGameServers {
        get {
            return(string)(Language.listId ["id12691"]);   // Мы запускаем игровые серверы.
        }
      }

      public string CannotPerformActionJarlTownRelocated {
        get {
            return(string)(Language.listId ["id4239"]);   // Не могу выполнить это действие. Джарл уже переместил свой город.
        }
      }

      public string YouHaveRestrictedAccessFacebook {
        get {
            return(string)(Language.listId ["id11361"]);   // У вас ограничен доступ к Facebook.
        }
      }

      public string AtThisMomentSomeItemIsAlreadyCreatingInForge {
        get {
            return(string)(Language.listId ["id2009"]);   // На данный момент какой-то предмет уже создается в кузнице
        }
      }

      public string YouSureYouWantToOfferPlayerToJoinYourClan {
        get {
            return(string)(Language.listId ["id2791"]);   // Вы точно хотите предложить игроку стать членом вашего клана?
        }
      }

      public string NotEnoughVipPointsForImprovementSkipToPurchaseVipPoints {
        get {
            return(string)(Language.listId ["id2015"]);   // Недостаточно VIP-очков для этого действия. Зайдите в Магазин Действий для покупки VIP-очков.
        }
      }

      public string YouHaventMadeAnyChangesToNameOfPlayer {
        get {
            return(string)(Language.listId ["id2869"]);   // Вы не внесли никаких изменений в имя игрока
        }
      }

      public string ErrorConnection {
        get {
            return(string)(Language.listId ["id3304"]);   // Ошибка связи
        }
      }

      public string NoSlotsInYourTownToConstructClearSpaceForQuest {
        get {
            return(string)(Language.listId ["id11334"]);   // В вашем городе нет свободных слотов для строительства. Освободите место для строительства, чтобы завершить это задание.
        }
      }

      public string NotEnoughResourcesUpgradeKnowledgeReplenishStronghold {
        get {
            return(string)(Language.listId ["id4207"]);   // Недостаточно ресурсов для улучшения знаний и восполнения укрепления
        }
      }

      public string ToApplyThisItemHasRightOnlyClanLeader {
        get {
            return(string)(Language.listId ["id5342"]);   // Для активации предмета право имеет только лидер клана
        }
      }

      public string YouSureYouWantToLeaveOnslaught {
        get {
            return(string)(Language.listId ["id6316"]);   // Вы уверены, что хотите покинуть штурм?
        }
      }

      public string CodeOfError {
        get {
            // The text ends in "- " with a trailing space, so an appended code reads straight
            // after it. Appending 17 gives "Код ошибки - 17".
            return(string)(Language.listId ["id3307"]);   // Код ошибки - 
        }
      }

      public string ImpossiblePutThingOnWhileHeroOnMarch {
        get {
            return(string)(Language.listId ["id5682"]);   // Невозможно одеть вещь пока герой в походе
        }
      }

      public string YouSureYouWantToDisbandClanAllResourcesExpendedOnItsCreationWillBeLost {
        get {
            return(string)(Language.listId ["id2854"]);   // Вы точно хотите распустить клан? Все потраченные на него ресурсы будут отнесены в убыток.
        }
      }

      public string AtThisMomentAlreadyInProgressUpgradeOfResearchYouCanSpeedUpProcessUsingGoldOrHireProphet {
        get {
            return(string)(Language.listId ["id1826"]);   // В данный момент уже ведется улучшение исследований. Вы можете ускорить процесс, используя золото или нанять Пророка
        }
      }

      public string InvaderInAnotherKingdomActionImpossible {
        get {
            return(string)(Language.listId ["id11651"]);   // Захватчик в другом королевстве. Действие невозможно.
        }
      }

      public string YouSureYouWantToReturnWarriorsBackToCity {
        get {
            // Near-duplicate of id210 in YouSureYouWantToReturnWarriorsToCity. Each key is
            // translated separately.
            return(string)(Language.listId ["id3301"]);   // Вы точно хотите вернуть воинов обратно в город?
        }
      }

      public string InYourCityHaveToBeBuiltWarBlock {
        get {
            return(string)(Language.listId ["id6220"]);   // В вашем городе должен находиться блок Войны.
        }
      }

      public string YouSureYouWantToExcludeThisJarlFromOnslaughtParticipantsList {
        get {
            return(string)(Language.listId ["id6317"]);   // Вы точно хотите исключить этого Джарла из списка участников штурма?
        }
      }

      public string YouCannotSendTroopsOnMarch {
        get {
            return(string)(Language.listId ["id12690"]);   // Вы не можете выводить войска в марш.
        }
      }

      public string SendingOnslaughtWillBePossibleIfAllConditionsArePerformed {
        get {
            return(string)(Language.listId ["id6219"]);   // Отправка штурма станет возможной при выполнении всех выше указанных условий.
        }
      }

      public string ImpossibleToTrainForcesFoodConsumptionExceedsItsProduction {
        get {
            return(string)(Language.listId ["id2011"]);   // Невозможно обучить войска. Потребляемое количество еды больше, чем его производство.
        }
      }

      public string NecessaryPointAmountPurchasedItem {
        get {
            return(string)(Language.listId ["id6017"]);   // Необходимое количество баллов для покупки выбранного предмета
        }
      }

      public string RemovingBuilding {
        get {
            // One slot, {0}, which comes before the fixed "будет снесено...".
            return(string)(Language.listId ["id3403"]);   // {0} будет снесено...
        }
      }

      public string SpeedUpProcessOfTraining {
        get {
            return(string)(Language.listId ["id4995"]);   // Ускорить процесс обучения
        }
      }

      public string YourTargetHasToBeInClanOrHasToHavePalaceOf15LevelOrAbove {
        get {
            // Palace level 15 is fixed in the text.
            return(string)(Language.listId ["id6222"]);   // Ваша цель должна быть в клане, или должны иметь дворец 15 уровня или выше.
        }
      }

      public string HaveRunProccessSpeedUporOT {
        get {
            return(string)(Language.listId ["id726"]);   // Извините, но уже запущены другие процессы. Вы можете ускорить их, используя алмазы или обратившись к Пророку.
        }
      }

      public string SendUnitsInGoldMineWhenLessCapasity {
        get {
            // Three slots, filled left to right: units to send, mine capacity, units already on
            // march. string.Format(text, 500, 300, 100) fills them in that order.
            return(string)(Language.listId ["id7818"]);   // Can't send {0} units in Gold mine when capasity only {1} and have on march {2}.
        }
      }

      public string DeletingPlayerProfileWillResetAllYourAchievementsAndYouWillHaveToStartYourVikingJourneyFromVeryBeginning {
        get {
            return(string)(Language.listId ["id2437"]);   // Удаление профиля игрока полностью удаляет все достижения в игре, и далее вам необходимо начать развитие заново.
        }
      }

      public string SelectAccount {
        get {
            return(string)(Language.listId ["id5324"]);   // Выбрать аккаунт
        }
      }

      public string CityRelocateConditionNoReinforcesOtherJarls {
        get {
            return(string)(Language.listId ["id8297"]);   // "Нет подкреплений от других Джарлов."
        }
      }

      public string ReachedLimitOnNumberOfTrainedTroops {
        get {
            return(string)(Language.listId ["id6076"]);   // Вы достигли лимита на количество обучающихся войск.
        }
      }

      public string ForCreateOnslaughtOrJoinNeedWarBloc {
        get {
            return(string)(Language.listId ["id7498"]);   // Чтобы создать или присоединиться к атаке, нужно построить блок Война
        }
      }

      public string AtThisMomentAlreadyRunningProcessOfTrainingWarriors {
        get {
            return(string)(Language.listId ["id4994"]);   // На данный момент уже идет процесс обучения воинов
        }
      }

      public string YouAreInThisFraction {
        get {
            return(string)(Language.listId ["id12904"]);   // Вы состоите в этой фракции
        }
      }

      public string TroopWillReachTargetOfMarchWhithin {
        get {
            // The text stops at "в течение", before the travel time. It only reads correctly with
            // a duration appended.
            return(string)(Language.listId ["id5515"]);   // Группа войск достигнет цель марша в течение
        }
      }

      public string AreYouSureWantUnlinkYourAccountFromService {
        get {
            // One slot, {0}, for the service being unlinked. The escaped quotes around it are part
            // of the text.
            return(string)(Language.listId ["id11503"]);   // Are you sure want unlink your account from \"{0}\".
        }
      }

      public string DueToChangesInListOfOnslaughtParticipantsThereAreNoMoreFreeSlotsForForcesHoweverYouCanOpenNewSlotAndPlaceThereYourTroop {
        get {
            return(string)(Language.listId ["id6244"]);   // Из-за изменений в списке участников Событий больше нет свободных мест для сил. Тем не менее, вы можете открыть новый Слот и разместить там вашу группу войск.
        }
      }

      public string IfYouWillSpyOrAttackEffectOfPeaceTreatyWillEndYouSureYouWantToContinue {
        get {
            return(string)(Language.listId ["id2792"]);   // В случае нападения или попытки шпионажа, действие мирного договора будет прервано. Вы точно хотите продолжить?
        }
      }

      public string YouSureYouWantToDeblockSelectedContacts {
        get {
            return(string)(Language.listId ["id2419"]);   // Вы уверены, что хотите разблокировать выбранные контакты?
        }
      }

      public string YouSureYouWantToResetHeroSkills {
        get {
            // The upper bound of 5000 is fixed in the text and does not follow any argument.
            return(string)(Language.listId ["id5341"]);   // Вы уверены, что хотите сбросить ваши навыки героя? Будет начислено до 5000 дукатов, в зависимости от количества опыта и уровня героя.
        }
      }

      public string AttackEnemyOrdenInAnotherKingdom {
        get {
            return(string)(Language.listId ["id4473"]);   // Это враг другого Ордена. Действие невозможно.
        }
      }

      public string UpdatingEliteJobsNotWorkVipStatusInactive {
        get {
            return(string)(Language.listId ["id4493"]);   // Обновление элитных работ не работает, VIP-статус в настоящее время отключен!
        }
      }
}
