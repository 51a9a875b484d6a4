/*
 * Declares the in-game store catalogue: six virtual currencies, seventeen market-bought packs that
 * credit those currencies, fifty-seven goods bought with coin, and categories that group goods by
 * id. Every item is a static object built once, when the class is first used. The IStoreAssets
 * methods return these same objects in a new array on each call. Objects refer to one another only
 * through item-id strings, such as a pack naming "currency_coin" or a category listing "team_1".
 * So an id changed in one place must be changed everywhere it is named, including the string
 * constants at the end.
 */
using System.Collections.Generic;

namespace Soomla.Store.Example {
	/// <summary>
	/// Implements IStoreAssets, so the whole catalogue is read through GetVersion and the four Get
	/// methods; the class holds no per-instance state, so any instance returns the same items.
	/// </summary>
	public class VBAssets : IStoreAssets {
		/// <summary>
		/// Constant version of this asset set; editing any item, price or id below leaves it at 10
		/// unless this number is edited as well.
		/// </summary>
		public int GetVersion() {
			return 10;
		}

		/// <summary>
		/// Credit currency with item id currency_credit; it shares the display name "Credit" with
		/// COINO_CREDIT and GEM_CREDIT, so only the third argument, the item id, tells the three
		/// apart.
		/// </summary>
		public static VirtualCurrency COIN_CREDIT = new VirtualCurrency (
			"Credit", 
			"coin for ...",
			"currency_credit"
		);

		/// <summary>
		/// Main coin currency, id currency_coin; seven packs credit it, and every virtual good in
		/// this class is priced in it.
		/// </summary>
		public static VirtualCurrency COIN_CURRENCY = new VirtualCurrency (
			"Coin", 
			"coin for ...",
			"currency_coin"
		);		

		/// <summary>
		/// Second credit currency, id currency_credit2, mirrored by CREDIT_CURRENCY_ID2 near the
		/// end of the class.
		/// </summary>
		public static VirtualCurrency COINO_CREDIT = new VirtualCurrency (
			"Credit", 
			"coin for ...",
			"currency_credit2"
		);		
		
		/// <summary>
		/// Currency with id currency_coino, credited by five market packs; its display name "Coin"
		/// is the same as COIN_CURRENCY's, so only the id tells the two apart.
		/// </summary>
		public static VirtualCurrency COINO_CURRENCY = new VirtualCurrency (
			"Coin", 
			"coin for ...",
			"currency_coino"
		);		
		
		/// <summary>
		/// Market pack crediting 3000 units of currency_coin for a market price value of 1000,
		/// which is 3 units per price unit. The "1000 Coin" display name is only a label, because
		/// the credited amount comes from the fourth argument. The fifth argument links to
		/// COIN_CURRENCY by its id.
		/// </summary>
		public static VirtualCurrencyPack THOUSANDCOIN_PACK = new VirtualCurrencyPack(
			"1000 Coin",      // name
			"coin for ...",                // description
			"1000_coin",                        // item id
			3000,                                // number currency units
			"currency_coin",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"1000_coin", 
				1000
				)
		);
		
		/// <summary>
		/// Credits 1000 currency_coino for a price value of 990, about 1.01 units per price unit;
		/// the market product id repeats the item id 1000_coino, the same string as
		/// T1000COINO_PACK_PRODUCT_ID.
		/// </summary>
		public static VirtualCurrencyPack T1000COINO_PACK = new VirtualCurrencyPack(
			"1000 Coin",      // name
			"coin for ...",                // description
			"1000_coino",                        // item id
			1000,                                // number currency units
			"currency_coino",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"1000_coino", 
				990
			)
		);
		
		/// <summary>
		/// Gem pack giving 90 currency_gem for 2000, about 22.2 price units per gem; this is the
		/// dearest rate of the five gem packs, and each larger gem pack lowers it.
		/// </summary>
		public static VirtualCurrencyPack T90GEM_PACK = new VirtualCurrencyPack(
			"90 Gem",
			"gem for ...",
			"90_gem",
			90,
			"currency_gem",
			new PurchaseWithMarket(
				"90_gem",
				2000
			)
		);
		
		/// <summary>
		/// Credits 7000 currency_coin for 2000, which is 3.5 units per price unit against 3 for the
		/// 1000_coin pack; here too the "2500 Coin" label differs from the credited amount.
		/// </summary>
		public static VirtualCurrencyPack T2500COIN_PACK = new VirtualCurrencyPack(
			"2500 Coin",      // name
			"coin for ...",                // description
			"2500_coin",                        // item id
			7000,                                // number currency units
			"currency_coin",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"2500_coin", 
				2000
				)
		);
		
		/// <summary>
		/// Credits 5000 currency_coino for 4400, about 1.14 units per price unit.
		/// </summary>
		public static VirtualCurrencyPack T5000COINO_PACK = new VirtualCurrencyPack(
			"5000 Coin",      // name
			"coin for ...",                // description
			"5000_coino",                        // item id
			5000,                                // number currency units
			"currency_coino",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"5000_coino", 
				4400
			)
		);

		/// <summary>
		/// Gives 250 currency_gem for 5000, which is 20 price units per gem.
		/// </summary>
		public static VirtualCurrencyPack T250GEM_PACK = new VirtualCurrencyPack(
			"250 Gem",
			"gem for ...",
			"250_gem",
			250,
			"currency_gem",
			new PurchaseWithMarket(
				"250_gem",
				5000
			)
		);
		
		/// <summary>
		/// Third credit currency, id currency_credit3, mirrored by CREDIT_CURRENCY_ID3; its
		/// description mentions gem, but it is a separate currency from GEM_CURRENCY.
		/// </summary>
		public static VirtualCurrency GEM_CREDIT = new VirtualCurrency (
			"Credit", 
			"gem for ...",
			"currency_credit3"
		);		
		
		/// <summary>
		/// Gem currency, id currency_gem; the five gem packs name this id as their fifth argument,
		/// so renaming it means editing each of those packs and GEM_CURRENCY_ID.
		/// </summary>
		public static VirtualCurrency GEM_CURRENCY = new VirtualCurrency (
			"Gem", 
			"Gem for ...",
			"currency_gem"
		);	

		/// <summary>
		/// Credits 10000 currency_coino for 7900, about 1.27 units per price unit.
		/// </summary>
		public static VirtualCurrencyPack T10000COINO_PACK = new VirtualCurrencyPack(
			"10000 Coin",      // name
			"coin for ...",                // description
			"10000_coino",                        // item id
			10000,                                // number currency units
			"currency_coino",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"10000_coino", 
				7900
			)
		);

		/// <summary>
		/// Credits 15000 currency_coin for 5000, which is 3 units per price unit, the same rate as
		/// the 1000_coin pack.
		/// </summary>
		public static VirtualCurrencyPack T6500COIN_PACK = new VirtualCurrencyPack(
			"6500 Coin",      // name
			"coin for ...",                // description
			"6500_coin",                        // item id
			15000,                                // number currency units
			"currency_coin",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"6500_coin", 
				5000
				)
		);
		
		/// <summary>
		/// Credits 50000 currency_coino for 34500, about 1.45 units per price unit.
		/// </summary>
		public static VirtualCurrencyPack T50000COINO_PACK = new VirtualCurrencyPack(
			"50000 Coin",      // name
			"coin for ...",                // description
			"50000_coino",                        // item id
			50000,                                // number currency units
			"currency_coino",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"50000_coino", 
				34500
			)
		);

		/// <summary>
		/// Gives 548 currency_gem for 10000, about 18.25 price units per gem.
		/// </summary>
		public static VirtualCurrencyPack T548GEM_PACK = new VirtualCurrencyPack(
			"548 Gem",
			"gem for ...",
			"548_gem",
			548,
			"currency_gem",
			new PurchaseWithMarket(
				"548_gem",
				10000
			)
		);
		
		/// <summary>
		/// Credits 32000 currency_coin for 10000, which is 3.2 units per price unit.
		/// </summary>
		public static VirtualCurrencyPack T14000COIN_PACK = new VirtualCurrencyPack(
			"14000 Coin",      // name
			"coin for ...",                // description
			"14000_coin",                        // item id
			32000,                                // number currency units
			"currency_coin",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"14000_coin", 
				10000
				)
		);
		
		/// <summary>
		/// Credits 100000 currency_coino for 49500, about 2.02 units per price unit, roughly double
		/// the 1.01 rate of the 1000_coino pack.
		/// </summary>
		public static VirtualCurrencyPack T100000COINO_PACK = new VirtualCurrencyPack(
			"100000 Coin",      // name
			"coin for ...",                // description
			"100000_coino",                        // item id
			100000,                                // number currency units
			"currency_coino",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"100000_coino", 
				49500
			)
		);

		/// <summary>
		/// Credits 67000 currency_coin for 20000, which is 3.35 units per price unit.
		/// </summary>
		public static VirtualCurrencyPack T30000COIN_PACK = new VirtualCurrencyPack(
			"30000 Coin",      // name
			"coin for ...",                // description
			"30000_coin",                        // item id
			67000,                                // number currency units
			"currency_coin",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"30000_coin", 
				20000
				)
		);

		/// <summary>
		/// Gives 2925 currency_gem for 50000, about 17.09 price units per gem.
		/// </summary>
		public static VirtualCurrencyPack T2925GEM_PACK = new VirtualCurrencyPack(
			"2925 Gem",
			"gem for ...",
			"2925_gem",
			2925,
			"currency_gem",
			new PurchaseWithMarket(
				"2925_gem",
				50000
			)
		);
		
		/// <summary>
		/// Credits 160000 currency_coin for 50000, which is 3.2 units per price unit.
		/// </summary>
		public static VirtualCurrencyPack T80000COIN_PACK = new VirtualCurrencyPack(
			"80000 Coin",      // name
			"coin for ...",                // description
			"80000_coin",                        // item id
			160000,                                // number currency units
			"currency_coin",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"80000_coin", 
				50000
				)
		);

		/// <summary>
		/// Gives 6750 currency_gem for 100000, about 14.81 price units per gem, the lowest gem rate
		/// here.
		/// </summary>
		public static VirtualCurrencyPack T6750GEM_PACK = new VirtualCurrencyPack(
			"6750 Gem",
			"gem for ...",
			"6750_gem",
			6750,
			"currency_gem",
			new PurchaseWithMarket(
				"6750_gem",
				100000
			)
		);
		
		/// <summary>
		/// Largest coin pack: 350000 currency_coin for 100000, which is 3.5 units per price unit,
		/// the same rate as the 2500_coin pack.
		/// </summary>
		public static VirtualCurrencyPack T200000COIN_PACK = new VirtualCurrencyPack(
			"200000 Coin",      // name
			"coin for ...",                // description
			"200000_coin",                        // item id
			350000,                                // number currency units
			"currency_coin",                   // the currency associated with this pack
			new PurchaseWithMarket(
				"200000_coin", 
				100000
				)
		);

		/// <summary>
		/// Team goods are SingleUseVG items paid for through PurchaseWithVirtualItem, where the
		/// number is the amount of currency_coin charged per purchase. Team 1 costs 5000, so a
		/// player holding only the 3000 coins from the 1000_coin pack is 2000 short.
		/// </summary>
		public static VirtualGood T1_TEAMONEMOUNT = new SingleUseVG(
			"team 1",
			"Customers buy team 1",
			"team_1",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		public static VirtualGood T2_TEAMONEMOUNT = new SingleUseVG(
			"team 2",
			"Customers buy team 2",
			"team_2",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		public static VirtualGood T3_TEAMONEMOUNT = new SingleUseVG(
			"team 3",
			"Customers buy team 3",
			"team_3",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		public static VirtualGood T4_TEAMONEMOUNT = new SingleUseVG(
			"team 4",
			"Customers buy team 4",
			"team_4",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		public static VirtualGood T5_TEAMONEMOUNT = new SingleUseVG(
			"team 5",
			"Customers buy team 5",
			"team_5",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		public static VirtualGood T6_TEAMONEMOUNT = new SingleUseVG(
			"team 6",
			"Customers buy team 6",
			"team_6",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		/// <summary>
		/// Team 8 costs 4000 coin instead of 5000; team prices in this class are 3000, 4000 or
		/// 5000, and each is set per item.
		/// </summary>
		public static VirtualGood T8_TEAMONEMOUNT = new SingleUseVG(
			"team 8",
			"Customers buy team 8",
			"team_8",
			new PurchaseWithVirtualItem(
				"currency_coin",
				4000
			)
		);
		public static VirtualGood T9_TEAMONEMOUNT = new SingleUseVG(
			"team 9",
			"Customers buy team 9",
			"team_9",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		/// <summary>
		/// Team 10 is one of the 3000-coin teams, along with teams 14, 16 and 18 and teams 20 to
		/// 23.
		/// </summary>
		public static VirtualGood T10_TEAMONEMOUNT = new SingleUseVG(
			"team 10",
			"Customers buy team 10",
			"team_10",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);
		public static VirtualGood T11_TEAMONEMOUNT = new SingleUseVG(
			"team 11",
			"Customers buy team 11",
			"team_11",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		public static VirtualGood T13_TEAMONEMOUNT = new SingleUseVG(
			"team 13",
			"Customers buy team 13",
			"team_13",
			new PurchaseWithVirtualItem(
				"currency_coin",
				5000
			)
		);
		public static VirtualGood T14_TEAMONEMOUNT = new SingleUseVG(
			"team 14",
			"Customers buy team 14",
			"team_14",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);
		public static VirtualGood T15_TEAMONEMOUNT = new SingleUseVG(
			"team 15",
			"Customers buy team 15",
			"team_15",
			new PurchaseWithVirtualItem(
				"currency_coin",
				4000
			)
		);
		public static VirtualGood T16_TEAMONEMOUNT = new SingleUseVG(
			"team 16",
			"Customers buy team 16",
			"team_16",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);
		public static VirtualGood T17_TEAMONEMOUNT = new SingleUseVG(
			"team 17",
			"Customers buy team 17",
			"team_17",
			new PurchaseWithVirtualItem(
				"currency_coin",
				4000
			)
		);
		public static VirtualGood T18_TEAMONEMOUNT = new SingleUseVG(
			"team 18",
			"Customers buy team 18",
			"team_18",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);
		public static VirtualGood T20_TEAMONEMOUNT = new SingleUseVG(
			"team 20",
			"Customers buy team 20",
			"team_20",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);
		public static VirtualGood T21_TEAMONEMOUNT = new SingleUseVG(
			"team 21",
			"Customers buy team 21",
			"team_21",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);
		public static VirtualGood T22_TEAMONEMOUNT = new SingleUseVG(
			"team 22",
			"Customers buy team 22",
			"team_22",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);
		public static VirtualGood T23_TEAMONEMOUNT = new SingleUseVG(
			"team 23",
			"Customers buy team 23",
			"team_23",
			new PurchaseWithVirtualItem(
				"currency_coin",
				3000
			)
		);

		/// <summary>
		/// Ball goods, ids ball_2 to ball_30, each cost 100 coin, so the 3000 coins of the smallest
		/// coin pack cover 30 such purchases.
		/// </summary>
		public static VirtualGood BALL_NUM2 = new SingleUseVG(
			"ball number 2",
			"Customers buy a ball ",
			"ball_2",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM3 = new SingleUseVG(
			"ball number 3",
			"Customers buy a ball ",
			"ball_3",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM4 = new SingleUseVG(
			"ball number 4",
			"Customers buy a ball ",
			"ball_4",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM5 = new SingleUseVG(
			"ball number 5",
			"Customers buy a ball ",
			"ball_5",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM6 = new SingleUseVG(
			"ball number 6",
			"Customers buy a ball ",
			"ball_6",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM7 = new SingleUseVG(
			"ball number 7",
			"Customers buy a ball ",
			"ball_7",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM8 = new SingleUseVG(
			"ball number 8",
			"Customers buy a ball ",
			"ball_8",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM9 = new SingleUseVG(
			"ball number 9",
			"Customers buy a ball ",
			"ball_9",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM10 = new SingleUseVG(
			"ball number 10",
			"Customers buy a ball ",
			"ball_10",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM11 = new SingleUseVG(
			"ball number 11",
			"Customers buy a ball ",
			"ball_11",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM12 = new SingleUseVG(
			"ball number 12",
			"Customers buy a ball ",
			"ball_12",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM13 = new SingleUseVG(
			"ball number 13",
			"Customers buy a ball ",
			"ball_13",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM14 = new SingleUseVG(
			"ball number 14",
			"Customers buy a ball ",
			"ball_14",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM15 = new SingleUseVG(
			"ball number 15",
			"Customers buy a ball ",
			"ball_15",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM16 = new SingleUseVG(
			"ball number 16",
			"Customers buy a ball ",
			"ball_16",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM17 = new SingleUseVG(
			"ball number 17",
			"Customers buy a ball ",
			"ball_17",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM18 = new SingleUseVG(
			"ball number 18",
			"Customers buy a ball ",
			"ball_18",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM19 = new SingleUseVG(
			"ball number 19",
			"Customers buy a ball ",
			"ball_19",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM20 = new SingleUseVG(
			"ball number 20",
			"Customers buy a ball ",
			"ball_20",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM21 = new SingleUseVG(
			"ball number 21",
			"Customers buy a ball ",
			"ball_21",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM22 = new SingleUseVG(
			"ball number 22",
			"Customers buy a ball ",
			"ball_22",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM23 = new SingleUseVG(
			"ball number 23",
			"Customers buy a ball ",
			"ball_23",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM24 = new SingleUseVG(
			"ball number 24",
			"Customers buy a ball ",
			"ball_24",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM25 = new SingleUseVG(
			"ball number 25",
			"Customers buy a ball ",
			"ball_25",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM26 = new SingleUseVG(
			"ball number 26",
			"Customers buy a ball ",
			"ball_26",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM27 = new SingleUseVG(
			"ball number 27",
			"Customers buy a ball ",
			"ball_27",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM28 = new SingleUseVG(
			"ball number 28",
			"Customers buy a ball ",
			"ball_28",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM29 = new SingleUseVG(
			"ball number 29",
			"Customers buy a ball ",
			"ball_29",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);
		public static VirtualGood BALL_NUM30 = new SingleUseVG(
			"ball number 30",
			"Customers buy a ball ",
			"ball_30",
			new PurchaseWithVirtualItem(
				"currency_coin",
				100
			)
		);

		/// <summary>
		/// Stadium goods, ids stadium_1 to stadium_5, each cost 1000 coin, ten times the price of a
		/// ball.
		/// </summary>
		public static VirtualGood STADIUM_NUM1 = new SingleUseVG(
			"stadium number 1",
			"Customers buy a stadium ",
			"stadium_1",
			new PurchaseWithVirtualItem(
				"currency_coin",
				1000
			)
		);
		public static VirtualGood STADIUM_NUM2 = new SingleUseVG(
			"stadium number 2",
			"Customers buy a stadium ",
			"stadium_2",
			new PurchaseWithVirtualItem(
				"currency_coin",
				1000
			)
		);
		public static VirtualGood STADIUM_NUM3 = new SingleUseVG(
			"stadium number 3",
			"Customers buy a stadium ",
			"stadium_3",
			new PurchaseWithVirtualItem(
				"currency_coin",
				1000
			)
		);
		public static VirtualGood STADIUM_NUM4 = new SingleUseVG(
			"stadium number 4",
			"Customers buy a stadium ",
			"stadium_4",
			new PurchaseWithVirtualItem(
				"currency_coin",
				1000
			)
		);
		public static VirtualGood STADIUM_NUM5 = new SingleUseVG(
			"stadium number 5",
			"Customers buy a stadium ",
			"stadium_5",
			new PurchaseWithVirtualItem(
				"currency_coin",
				1000
			)
		);
		/// <summary>
		/// Good with id no_ads for 1000 coin; NO_ADS_PRODUCT_ID holds the same id string.
		/// </summary>
		public static VirtualGood No_ADS2 = new SingleUseVG(
			"no ads",
			"no ads",
			"no_ads",
			new PurchaseWithVirtualItem(
				"currency_coin",
				1000
			)
		);
		/// <summary>
		/// Good with id ball_pos; at 10000 coin it is the most expensive good here, and
		/// BALL_POS_PRODUCT_ID repeats its id.
		/// </summary>
		public static VirtualGood BALL_POS2 = new SingleUseVG(
			"ball pos",
			"show ball position",
			"ball_pos",
			new PurchaseWithVirtualItem(
				"currency_coin",
				10000
			)
		);

		/// <summary>
		/// Good with id pm_spiker for 1000 coin; MOVE_SP_PRODUCT_ID holds the same id, although the
		/// constant's name differs.
		/// </summary>
		public static VirtualGood PM_SP = new SingleUseVG(
			"pm spiker",
			"Auto Move Spikers Player",
			"pm_spiker",
			new PurchaseWithVirtualItem(
				"currency_coin",
				1000
			)
		);

		/// <summary>
		/// Groups the twenty team goods by item id; each string must equal the third argument of a
		/// SingleUseVG above, because the category refers to goods only by id.
		/// </summary>
		public static VirtualCategory TEAM_CATEGORY = new VirtualCategory(
			"team_pack",
			new List<string>{
				"team_1",
				"team_2",
				"team_3",
				"team_4",
				"team_5",
				"team_6",
				"team_8",
				"team_9",
				"team_10",
				"team_11",
				"team_13",
				"team_14",
				"team_15",
				"team_16",
				"team_17",
				"team_18",
				"team_20",
				"team_21",
				"team_22",
				"team_23"
			}
		);
		/// <summary>
		/// Groups the twenty-nine ball goods, ball_2 through ball_30, by item id.
		/// </summary>
		public static VirtualCategory BALL_CATEGORY = new VirtualCategory(
			"ball_pack",
			new List<string>{
				"ball_2",
				"ball_3",
				"ball_4",
				"ball_5",
				"ball_6",
				"ball_7",
				"ball_8",
				"ball_9",
				"ball_10",
				"ball_11",
				"ball_12",
				"ball_13",
				"ball_14",
				"ball_15",
				"ball_16",
				"ball_17",
				"ball_18",
				"ball_19",
				"ball_20",
				"ball_21",
				"ball_22",
				"ball_23",
				"ball_24",
				"ball_25",
				"ball_26",
				"ball_27",
				"ball_28",
				"ball_29",
				"ball_30"
			}
		);
		/// <summary>
		/// Groups the five stadium goods by item id.
		/// </summary>
		public static VirtualCategory STADIUM_CATEGORY = new VirtualCategory(
			"stadium_pack",
			new List<string>{
				"stadium_1",
				"stadium_2",
				"stadium_3",
				"stadium_4",
				"stadium_5"
			}

		);
		/// <summary>
		/// Groups the goods no_ads, ball_pos and pm_spiker by item id.
		/// </summary>
		public static VirtualCategory EMKANAT_CATEGORY = new VirtualCategory(
			"emkanat_pack",
			new List<string>{
				"no_ads",
				"ball_pos",
				"pm_spiker"
			}
		);

		/// <summary>
		/// Returns all six currencies in a newly allocated array; the elements are the shared
		/// static objects, so any change to one of them is seen through every later call.
		/// </summary>
		public VirtualCurrency[] GetCurrencies() {
			return new VirtualCurrency[]{ COIN_CURRENCY, COIN_CREDIT, COINO_CURRENCY, COINO_CREDIT, GEM_CURRENCY, GEM_CREDIT };
		}

		/// <summary>
		/// Returns all fifty-seven goods: stadiums first, then balls, teams, and the three feature
		/// goods. A good declared above but left out of this array is not returned by this method.
		/// </summary>
		public VirtualGood[] GetGoods() {
			return new VirtualGood[]{ STADIUM_NUM1, STADIUM_NUM2, STADIUM_NUM3, STADIUM_NUM4, STADIUM_NUM5, BALL_NUM2, BALL_NUM3, BALL_NUM4, BALL_NUM5, BALL_NUM6, BALL_NUM7, BALL_NUM8, BALL_NUM9, BALL_NUM10, BALL_NUM11, BALL_NUM12, BALL_NUM13, BALL_NUM14, BALL_NUM15, BALL_NUM16, BALL_NUM17, BALL_NUM18, BALL_NUM19, BALL_NUM20, BALL_NUM21, BALL_NUM22, BALL_NUM23, BALL_NUM24, BALL_NUM25, BALL_NUM26, BALL_NUM27, BALL_NUM28, BALL_NUM29, BALL_NUM30, T1_TEAMONEMOUNT, T2_TEAMONEMOUNT, T3_TEAMONEMOUNT, T4_TEAMONEMOUNT, T5_TEAMONEMOUNT, T6_TEAMONEMOUNT, T8_TEAMONEMOUNT, T9_TEAMONEMOUNT, T10_TEAMONEMOUNT, T11_TEAMONEMOUNT, T13_TEAMONEMOUNT, T14_TEAMONEMOUNT, T15_TEAMONEMOUNT, T16_TEAMONEMOUNT, T17_TEAMONEMOUNT, T18_TEAMONEMOUNT, T20_TEAMONEMOUNT, T21_TEAMONEMOUNT, T22_TEAMONEMOUNT, T23_TEAMONEMOUNT, BALL_POS2, No_ADS2, PM_SP};
		}

		/// <summary>
		/// Returns all seventeen currency packs, grouped by currency: seven coin packs, then five
		/// coino packs, then five gem packs, with each group in rising price order.
		/// </summary>
		public VirtualCurrencyPack[] GetCurrencyPacks() {
			return new VirtualCurrencyPack[]{ THOUSANDCOIN_PACK, T2500COIN_PACK, T6500COIN_PACK, T14000COIN_PACK, T30000COIN_PACK, T80000COIN_PACK, T200000COIN_PACK, T1000COINO_PACK, T5000COINO_PACK, T10000COINO_PACK, T50000COINO_PACK, T100000COINO_PACK, T90GEM_PACK, T250GEM_PACK, T548GEM_PACK, T2925GEM_PACK, T6750GEM_PACK};
		}

		/// <summary>
		/// Returns the team, ball and stadium categories.
		/// </summary>
		public VirtualCategory[] GetCategories() {
			return new VirtualCategory[]{ TEAM_CATEGORY, BALL_CATEGORY, STADIUM_CATEGORY};
		}

		/// <summary>
		/// String copies of the item ids used above, for code that looks items up by id; they are
		/// separate literals, so changing an id in an object's constructor does not update the
		/// matching constant.
		/// </summary>
		public const string COIN_CURRENCY_ID = "currency_coin";

		/// <summary>
		/// Matches COIN_CREDIT's id; the unnumbered CREDIT name belongs to the coin credit.
		/// </summary>
		public const string CREDIT_CURRENCY_ID = "currency_credit";
		
		public const string COINO_CURRENCY_ID = "currency_coino";
		
		/// <summary>
		/// Matches COINO_CREDIT's id.
		/// </summary>
		public const string CREDIT_CURRENCY_ID2 = "currency_credit2";
		
		public const string GEM_CURRENCY_ID = "currency_gem";
		
		/// <summary>
		/// Matches GEM_CREDIT's id.
		/// </summary>
		public const string CREDIT_CURRENCY_ID3 = "currency_credit3";

		/// <summary>
		/// Coin pack ids; each equals both the pack's item id and its market product id, because
		/// every pack above uses the same string for both.
		/// </summary>
		public const string THOUSANDCOIN_PACK_PRODUCT_ID = "1000_coin";

		public const string T2500COIN_PACK_PRODUCT_ID = "2500_coin";

		public const string T6500COIN_PACK_PRODUCT_ID = "6500_coin";

		public const string T14000COIN_PACK_PRODUCT_ID = "14000_coin";

		public const string T30000COIN_PACK_PRODUCT_ID = "30000_coin";

		public const string T80000COIN_PACK_PRODUCT_ID = "80000_coin";

		public const string T200000COIN_PACK_PRODUCT_ID = "200000_coin";
		
		/// <summary>
		/// Coino pack ids, in the same order as GetCurrencyPacks lists them.
		/// </summary>
		public const string T1000COINO_PACK_PRODUCT_ID = "1000_coino";
		
		public const string T5000COINO_PACK_PRODUCT_ID = "5000_coino";
		
		public const string T10000COINO_PACK_PRODUCT_ID = "10000_coino";
		
		public const string T50000COINO_PACK_PRODUCT_ID = "50000_coino";
		
		public const string T100000COINO_PACK_PRODUCT_ID = "100000_coino";
		
		/// <summary>
		/// Gem pack ids, one for each gem pack above.
		/// </summary>
		public const string T90GEM_PACK_PRODUCT_ID = "90_gem";
		
		public const string T250GEM_PACK_PRODUCT_ID = "250_gem";
		
		public const string T548GEM_PACK_PRODUCT_ID = "548_gem";
		
		public const string T2925GEM_PACK_PRODUCT_ID = "2925_gem";
		
		public const string T6750GEM_PACK_PRODUCT_ID = "6750_gem";

		/// <summary>
		/// Team good ids, one for each entry in TEAM_CATEGORY and in the same order.
		/// </summary>
		public const string T1_ITEM_ID = "team_1";
		public const string T2_ITEM_ID = "team_2";
		public const string T3_ITEM_ID = "team_3";
		public const string T4_ITEM_ID = "team_4";
		public const string T5_ITEM_ID = "team_5";
		public const string T6_ITEM_ID = "team_6";
		public const string T8_ITEM_ID = "team_8";
		public const string T9_ITEM_ID = "team_9";
		public const string T10_ITEM_ID = "team_10";
		public const string T11_ITEM_ID = "team_11";
		public const string T13_ITEM_ID = "team_13";
		public const string T14_ITEM_ID = "team_14";
		public const string T15_ITEM_ID = "team_15";
		public const string T16_ITEM_ID = "team_16";
		public const string T17_ITEM_ID = "team_17";
		public const string T18_ITEM_ID = "team_18";
		public const string T20_ITEM_ID = "team_20";
		public const string T21_ITEM_ID = "team_21";
		public const string T22_ITEM_ID = "team_22";
		public const string T23_ITEM_ID = "team_23";

		/// <summary>
		/// Ball good ids, one for each entry in BALL_CATEGORY.
		/// </summary>
		public const string BALL_2_ITEM_ID = "ball_2";
		public const string BALL_3_ITEM_ID = "ball_3";
		public const string BALL_4_ITEM_ID = "ball_4";
		public const string BALL_5_ITEM_ID = "ball_5";
		public const string BALL_6_ITEM_ID = "ball_6";
		public const string BALL_7_ITEM_ID = "ball_7";
		public const string BALL_8_ITEM_ID = "ball_8";
		public const string BALL_9_ITEM_ID = "ball_9";
		public const string BALL_10_ITEM_ID = "ball_10";
		public const string BALL_11_ITEM_ID = "ball_11";
		public const string BALL_12_ITEM_ID = "ball_12";
		public const string BALL_13_ITEM_ID = "ball_13";
		public const string BALL_14_ITEM_ID = "ball_14";
		public const string BALL_15_ITEM_ID = "ball_15";
		public const string BALL_16_ITEM_ID = "ball_16";
		public const string BALL_17_ITEM_ID = "ball_17";
		public const string BALL_18_ITEM_ID = "ball_18";
		public const string BALL_19_ITEM_ID = "ball_19";
		public const string BALL_20_ITEM_ID = "ball_20";
		public const string BALL_21_ITEM_ID = "ball_21";
		public const string BALL_22_ITEM_ID = "ball_22";
		public const string BALL_23_ITEM_ID = "ball_23";
		public const string BALL_24_ITEM_ID = "ball_24";
		public const string BALL_25_ITEM_ID = "ball_25";
		public const string BALL_26_ITEM_ID = "ball_26";
		public const string BALL_27_ITEM_ID = "ball_27";
		public const string BALL_28_ITEM_ID = "ball_28";
		public const string BALL_29_ITEM_ID = "ball_29";
		public const string BALL_30_ITEM_ID = "ball_30";
		/// <summary>
		/// Stadium good ids, one for each entry in STADIUM_CATEGORY.
		/// </summary>
		public const string STADIUM_1_ITEM_ID = "stadium_1";
		public const string STADIUM_2_ITEM_ID = "stadium_2";
		public const string STADIUM_3_ITEM_ID = "stadium_3";
		public const string STADIUM_4_ITEM_ID = "stadium_4";

		public const string STADIUM_5_ITEM_ID = "stadium_5";
		/// <summary>
		/// Ids of the three goods grouped by EMKANAT_CATEGORY; their names say PRODUCT_ID, but they
		/// are virtual-good item ids paid for in coin, not market product ids.
		/// </summary>
		public const string NO_ADS_PRODUCT_ID = "no_ads";
		public const string BALL_POS_PRODUCT_ID = "ball_pos";
		public const string MOVE_SP_PRODUCT_ID = "pm_spiker";
	}
}
