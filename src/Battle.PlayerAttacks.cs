/*
 * Builds the player's move set for a chosen class in a battle and loads a sound for each move.
 * InitializePlayerAttacks switches on the PlayerClass value. Each of the five handled classes
 * writes six Attack objects into playerAttacks slots 0 to 5, and Mage also writes slot 6. Most
 * calls pass a name, five numbers, three pools of lines and a help text. The matching AudioClips
 * are loaded from a Resources folder into playerAttackClips at the same indices. Finally, slots 0
 * to 3 are handed to SetAttack, and any text naming r/ is fixed from whatever subName holds at the
 * moment this runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Battle : MonoBehaviour {

    /// <summary>
    /// Overwrites slots of playerAttacks and playerAttackClips in place rather than creating new
    /// arrays. Both arrays must therefore exist and be long enough: six entries, or seven for Mage.
    /// Otherwise the indexing throws NullReferenceException or IndexOutOfRangeException. Slots the
    /// chosen case does not write keep their old contents. For example, calling this for Mage and
    /// then for Paladin leaves the Mage attack and clip in slot 6.
    /// </summary>
    public void InitializePlayerAttacks(PlayerClass thisClass) {
        // The switch has no default branch. A PlayerClass value outside the five cases writes
        // nothing and falls straight through to the SetAttack loop at the end, which then works on
        // whatever the arrays already held.
        switch(thisClass) {
            // Paladin moves use a fencing theme. Across every case, the help strings fit one
            // reading of the five numbers: damage to the troll's patience, damage to its
            // reputation, a 0 to 1 chance, then a cost to the player's own patience and own
            // reputation. Negative values in any of these positions mean a restore instead of a
            // loss.
            case PlayerClass.Paladin:
                // Riposte deals 20 to patience and nothing to reputation, with a .6 chance and no
                // cost to the player, hence "medium chance" and "highly effective against
                // patience". The three lists read as narration of the move, lines for a hit and
                // lines for a miss. The other list-based attacks keep that order. Trailing commas
                // and blank lines inside these initializers are legal C# and add no entries.
                playerAttacks[0] = new Attack("Riposte - Reply with a counterexample", 20, 0, .6f, 0, 0, new List<string> {
                    "You expertly dismember the claims with your logic.",
                    "You deftly outmaneuver the troll's position.",
                    "You strategically maneuver into a stronger position.",
                    "You swiftly strike down the troll's premise with a well-reasoned example.",
                    "You masterfully trace a design of logic upon the troll.",
                    "With ease you fly through the motions of refuting that same old argument.",
                    "A well-practiced exercise by now.",
                    "You quickly list a dozen disproving facts.",
                    "You prepare to cross sabres with the troll yet again.",
                },new List<string> {
                    "The troll struggles to justify the premise.",
                    "Your wit is positively disarming.",
                    "The troll's argument is foiled.",
                    "You retake the high ground!",
                    "Within seconds you've cut their premise to pieces."
                },new List<string> {
                    "Your logic has no effect!",
                    "The troll executes a flawless counter-riposte of denial.",
                    "Your logic has no effect!",
                    "All that fancy footwork for nothing.",
                    "The troll brute forces through your reason.",
                    "The troll swats aside your logic.",
                    "The troll learns nothing!",
                    "The troll doesn't even notice!",

                }, "Medium chance of success. Highly effective against patience.");
                // Counterattack splits 10 and 10 between patience and reputation at .75, with no
                // self cost. Against Riposte it halves the patience damage, adds reputation damage
                // and raises the chance by fifteen points, from .6 to .75.
                playerAttacks[1] = new Attack("Counterattack - Rebroadcast to your followers", 10, 10, .75f, 0, 0, new List<string> {
                    "You redirect their remarks to your followers.",
                    "You turn aside the blade and call upon your comrades.",
                    "You lean into the troll's attack.",
                    "You redirect the force of the troll's lunge.",
                    "You turn the troll's momentum into the crowd.",
                    "You sidestep and let the troll stumble into the crowd.",
                    "The troll has essentially done all the work for you.",
                    "No need to waste any of your own character limit.",
                }, new List<string> {
                    "The masses descend on the unprepared troll.",
                    "The troll's attack rebounds, hitting itself.",
                    "Your counter strikes first!",
                    "The troll has overstepped.",
                    "The troll falls into the mud.",
                    "The troll tumbles headfirst into an unwelcoming crowd.",
                    "You unmask the troll for all to see.",
                    "The troll's words carry it into dangerous territory.",
                }, new List<string> {
                    "The troll relishes the opportunity to reach a new audience.",
                    "Next time use more 'counter' and less 'attack'.",
                    "The troll parries each of the attacks in turn.",
                    "The troll remains oblivious to the intent.",
                    "The troll draws renewed strength from the attention.",
                    "The troll only hardens its resolve.",

                }, "Likely chance of success. Moderately affects patience and rep.");
                // Lunge deals 0 to patience and 20 to reputation at .85, with a self reputation
                // cost of 4. It has the best odds of the Paladin's damaging moves, paid for in the
                // player's own reputation as its help text warns.
                playerAttacks[2] = new Attack("Lunge - Mention a list of troll's character flaws", 0, 20, .85f, 0, 4, new List<string> {
                    "You list a surprising number of flaws with only 140 characters.",
                    "You let loose a heavy barrage of critical observations.",
                    "You hurl a weighty analysis of their character.",
                    "You dive headfirst into the fight without a care.",
                    "You seize an opportunity for a headbutt.",
                    "All's fair in war, right?",
                    "You cross blades with the troll, close and personal.",
                    "You launch a heavy assault against the troll rather than its argument.",
                    "You unleash a scathingly brutal description.",

                }, new List<string> {
                    "The troll is conspicuously silent.",
                    "The troll is staggered.",
                    "The troll is conspicuously silent.",
                    "The troll withdraws a few steps.",
                    "While the troll remains unfazed, its allies retreat a few paces.",
                    "The troll gloats, not realizing its supporters have vanished.",
                    "The troll is stunned.",
                    "The troll seems wounded by your words.",
                }, new List<string> {
                    "The troll is only encouraged by your insults.",
                    "When the dust settles, you're the only one who's been wounded.",
                    "You get the impression none of this is news to the troll.",
                    "It seems the troll doesn't care.",
                    "The troll embraces its dark side.",
                    "You catch sight of a fearsome grin.",
                    "The fight escalates to new heights.",
                    "You face a considerable backlash for your words.",
                    "You may have taken a step too far.",
                    "Your momentum carries you past your mark.",

                }, "Highly likely to ruin their reputation, but costs some of your own.");
                // Parry passes a plain 1 for the chance, the top of the 0 to 1 range, and -1 as
                // the reputation term. That matches "restores a little reputation", while 0
                // patience cost matches "protects your patience". Its miss list holds a single
                // line, which also appears first among its hit lines.
                playerAttacks[3] = new Attack("Parry - Block troll", 0, 0, 1, 0, -1, new List<string> {
                    "No need to dignify with a response.",
                    "For a blissful moment, you're untouchable.",
                    "You maneuver into position for your next attack.",
                    "You retake the high ground.",
                }, new List<string> {
                    "The troll probably keeps talking but there's no way to know.",
                    "You can only imagine what the troll is saying, but who'd want to?",
                    "[silence]",
                    "The troll probably says something witty here, but who knows.",
                    "The troll uses its best comeback but you'll never hear it.",
                }, new List<string> {
                    "The troll probably keeps talking but there's no way to know.",
                }, "Protects your patience and restores a little reputation too.");
                // Feint deals 15 to patience and 10 to reputation at .85, for a self reputation
                // cost of 3. Compared with Counterattack's 10/10 at .75, it buys five more
                // patience damage and ten more points of chance with some of the player's
                // reputation.
                playerAttacks[4] = new Attack("Feint - Sub-mention", 15, 10, .85f, 0, 3, new List<string> {
                    "You subtly and succinctly disarm your opponent.",
                    "With the briefest contact, you disarm your opponent.",
                    "With the lightest touch, you dissect your opponent's flaws.",
                    "Without even a mention, you pick apart the troll's defenses.",
                    "You don't need to name names to make the point.",
                }, new List<string> {
                    "Everybody knows what you really mean. The troll's offensive crumbles.",
                    "The troll skewers itself in indignation.",
                    "The troll's attack flies out of hand.",
                    "The troll sees it as an attack and rushes to fight on yet another battlefield.",
                }, new List<string> {
                    "Sometimes there's such a thing as too subtle.",
                    "It sails right over their heads.",
                    "Your jab is so gentle that nobody even notices.",
                    "The troll doesn't fall for it.",
                }, "Extra effective against patience, but costs some reputation.");
                // Here the fourth number is 2 and the fifth is 0, so the cost falls on the
                // player's patience rather than reputation. That is why this help text says "costs
                // some patience". The move deals 10 to patience and 14 to reputation at .7, and
                // its display name begins with a '#' character.
                playerAttacks[5] = new Attack("#CoupDeGrace - Condense the issue into a hashtag", 10, 14, .7f, 2, 0, new List<string> {
                    "With poise and wit, you craft the perfect hashtag to end the battle.",
                    "Who knew it only took a few characters to represent your ideals?",
                    "You engineer a surprisingly concise representation of your beliefs.",
                    "You raise a new battle standard to rally your cause for the final battle.",
                    "You design the ultimate slogan to end the fight.",
                }, new List<string> {
                    "The hashtag is trending, catapulting the issue into public awareness.",
                    "The troops rally to your banner, charging into battle.",
                    "You draw new strength in numbers, reinvigorating your combat prowess.",
                    "The message is trending toward certain victory!",
                    "The commoners unite under your battle standard. Charge!",
                }, new List<string> {
                    "Nobody quite understands the message but they're sure to figure it out eventually.",
                    "It's bound to catch on eventually.",
                    "Maybe you should have used a few more characters.",
                    "You're starting to rethink this strategy.",
                    "The opposition swiftly co-opts your banner.",
                    "Your best attempt is met with nothing more than mockery.",
                }, "Extra effective against reputation, but costs some patience.");
                // Clips are loaded by path relative to a Resources folder, without file extension,
                // into the same indices as the attacks above. Resources.Load returns null when no
                // asset exists at the path, and the cast then stores null rather than failing. An
                // asset of another type at that path makes the explicit AudioClip cast throw
                // InvalidCastException.
                playerAttackClips[0] = (AudioClip)Resources.Load("SFX/riposte");
                playerAttackClips[1] = (AudioClip)Resources.Load("SFX/counterattack");
                playerAttackClips[2] = (AudioClip)Resources.Load("SFX/lunge");
                playerAttackClips[3] = (AudioClip)Resources.Load("SFX/parry");
                playerAttackClips[4] = (AudioClip)Resources.Load("SFX/feint");
                playerAttackClips[5] = (AudioClip)Resources.Load("SFX/coupdegrace");
                // C# does not let a non-empty case fall into the next one, so each call writes
                // exactly one class's table before leaving the switch.
                break;
            // Cleric text is partly built from subName, concatenated as each Attack is
            // constructed. Strings are immutable, so a later change to subName leaves these lines
            // untouched until this method runs again. If subName is null, C# concatenation treats
            // it as empty and the text reads just "r/".
            case PlayerClass.Cleric:
                // This move uses the same 20/0/.6/0/0 numbers and the same help text as the
                // Paladin's first slot. The Paladin, Cleric and Mage first slots share this tuning
                // and differ only in their lines.
                playerAttacks[0] = new Attack("Refute with factual evidence", 20, 0, .6f, 0, 0, new List<string> {
                    "You educate the misguided masses.",
                    "You lecture the confused public.",
                    "You inform the crowd of the ways in which they are wrong.",
                    "You tutor the diffident masses in the facts of the matter.",
                    "You apply everything you've learned from r/"+subName+" toward disproving the troll's claims.",
                    "You channel the radiant wisdoms of r/"+subName+" into the debate.",
                },new List<string> {
                    "The troll's conviction falters as a few wayward souls admit their error and commit to change.",
                    "The troll's will buckles as their party members commit to reform.",
                    "The substance of wisdom surrounds and overcomes them.",
                    "The troll is unable to deny the truth of your words, but only this once.",
                    "The troll abjures its wicked ways, if but for a moment.",
                    "The troll abnegates its heinous behaviors, if but for a moment.",

                },new List<string> {
                    "The troll remains impervious to reason and logic.",
                    "The troll steadfastly denies your claims.",
                    "The troll disavows these truths.",
                    "The troll rebuffs your wisdom.",
                    "The troll condemns others but claims to have no complicity.",
                    "The troll condemns the actions of others but refuses to commit to change.",

                }, "Medium chance of success. Highly effective against patience.");
                // Repudiate deals 12 to patience and 10 to reputation at .75, with a self
                // reputation cost of 2. The \n inside the help string starts a second line
                // wherever that text is rendered.
                playerAttacks[1] = new Attack("Repudiate with sarcastic agreement", 12, 10, .75f, 0, 2, new List<string> {
                    "If we assume the troll is right, then everything else about the world becomes contradictions.",
                    "You hypothesize a world where the troll's beliefs are truth. It is madness and contradiction.",
                    "You assume the troll's point of view is truth and discover the limits of causality.",
                    "You present the full nature of the troll's premise, if only to discover its shortcomings.",
                    "With r/"+subName+"'s characteristic flair, you present the lunacy of a world where the troll is right.",
                },new List<string> {
                    "The troll seems frustrated by paradoxes.",
                    "The troll hits itself in contradiction.",
                    "The troll spurns your words but cannot deny its own confusion.",
                    "The troll flees with a contemptuous glare.",
                    "The troll struggles to explain these gaps in causality.",
                    "The troll is flustered.",
                }, new List<string> {
                    "The troll just thinks you're in complete agreement!",
                    "The troll dismisses your claims while despising you all the more.",
                    "The troll flouts these inaccuracies with flair.",
                    "The troll refuses to address the inconsistencies and the conversation shambles ever onward.",
                    "The troll dismisses these breaks with reality as fabrications.",
                    "The troll takes offense with you over the portrayal of its beliefs.",
                }, "Likely chance of success. Affects their patience and rep, but\ncosts some reputation.");
                // Retort deals 5 to patience and 17 to reputation at .85, with a self reputation
                // cost of 6. Compared with the Paladin's Lunge (20 reputation for a cost of 4), it
                // does less reputation damage for more cost, under the same help string.
                playerAttacks[2] = new Attack("Retort with scathing insight", 5, 17, .85f, 0, 6, new List<string> {
                    "You don't mean to be cruel but your patience has limits.",
                    "For just a moment, you set aside your carefully cultivated patience and understanding.",
                    "With the full force of r/"+subName+" you unleash a critical examination of the depths of the troll's behavior.",
                    "With the full might of r/"+subName+" behind you, you charge into the depths of the battle.",

                }, new List<string> {
                    "The troll's supporters flee as their idol is revealed in a new light.",
                    "The troll's support network crumbles under the harsh light of your examination.",
                    "The troll's position fails to withstand such intense scrutiny.",
                    "The troll's wrongdoings are revealed by your intense illumination.",

                }, new List<string> {
                    "The troll embraces its odious qualities and redoubles efforts.",
                    "The troll's own review of the evidence concludes that it's not at fault for anything.",
                    "The troll reviews your findings and determines that other people are to blame.",
                    "The troll considers these things to be strengths, not flaws.",
                    "The troll cries bias!",

                }, "Highly likely to ruin their reputation, but costs some of your own.");
                // Retire deals no damage, has a .9 chance and uses -4 for both self terms, so a
                // hit gives back 4 patience and 4 reputation. That matches "Restores patience and
                // reputation". The display name itself includes subName, so it is fixed when this
                // line runs.
                playerAttacks[3] = new Attack("Retire to the confines of r/"+subName+" to commune with like minds", 0, 0, .9f, -4, -4, new List<string> {
                    "Ah, the sound of dozens of minds agreeing with each other.",
                    "You draw divine strength from the shrine of r/"+subName+".",
                    "You take solace in r/"+subName+"'s comforting presence.",
                    "You regain a little of your faith in humanity.",
                }, new List<string> {
                    "Even the troll can't ruin this brief moment of peace.",
                }, new List<string> {
                    "The troll follows and breaks your state of calm within seconds. Is there no sacred ground?",
                }, "Restores patience and reputation.");
                // Revenge deals 5 to patience and 20 to reputation at .85, but the self reputation
                // cost is 8, the "costs a lot of your own reputation" in the help text. Slot 2
                // trades 17 reputation damage for a cost of 6.
                playerAttacks[4] = new Attack("Revenge yourself by serial downvoting", 5, 20, .85f, 0, 8, new List<string> {
                    "It defies every tenet you defend but it feels so good.",
                    "You banish the troll to the depths of the thread.",
                    "You cast the troll into the fiery pit of the thread's nether realm.",
                    "You excommunicate the troll with the holy authority of r/"+subName+".",
                    "You exile the troll to below the comment display threshold.",
                }, new List<string> {
                    "Cracks appear in the foundation of the troll's support network.",
                    "The troll all but vanishes from sight.",
                    "The troll plunges into the depths.",
                    "The troll vanishes in a flash of flame and brimstone.",
                    "The troll's protestations are barely audible from down there.",
                }, new List<string> {
                    "The troll rallies and decries you as a hypocrite.",
                    "The troll claws its way back from the pits.",
                    "With inhuman power the troll rises back from the depths.",
                    "The troll climbs back into relevance on the backs of those beneath it.",
                }, "Highly effective against reputation but costs a lot of your own reputation.");
                // This is the Cleric's heaviest move: 15 to patience plus 22 to reputation at .8,
                // for a self reputation cost of 6. The escaped double quotes in several lines put
                // visible quote marks around the spoken words.
                playerAttacks[5] = new Attack("Request the spirit of r/"+subName+" aid you in your quest", 15, 22, .8f, 0, 6, new List<string> {
                    "\"O mighty r/"+subName+", hear my plea and judge me worthy of your divine intervention.\"",
                    "You call upon the favor of r/"+subName+" to strike down the non-believer.",
                    "[ominous rumbling]",
                    "The skies turn stormy with a terrifying rapidity.",
                }, new List<string> {
                    "The great and terrible r/"+subName+" smites the troll.",
                    "The full might of r/"+subName+" blasts the troll from the heavens.",
                    "The eye of r/"+subName+" looks upon the troll and condemns it for all eternity.",
                    "The divine ridicule of r/"+subName+" subjects the troll to eternal torment.",
                }, new List<string> {
                    "Your words fall on empty ears. You are not worthy.",
                    "The scrutinizing eye of r/"+subName+" turns upon you and finds you unworthy!",
                    "Worst of all is having your request ignored entirely.",
                    "The troll looks upon r/"+subName+" and merely laughs.",
                    "The troll laughs. \"I serve a higher power than r/"+subName+"\""
                }, "The most fearsome power a mortal can wield. Costs some rep.");
                // The Cleric clip paths follow the move names slot by slot. The Champion case
                // below loads these same first five paths.
                playerAttackClips[0] = (AudioClip)Resources.Load("SFX/refute");
                playerAttackClips[1] = (AudioClip)Resources.Load("SFX/repudiate");
                playerAttackClips[2] = (AudioClip)Resources.Load("SFX/retort");
                playerAttackClips[3] = (AudioClip)Resources.Load("SFX/retire");
                playerAttackClips[4] = (AudioClip)Resources.Load("SFX/revenge");
                // Resources.Load matches the path string exactly as written here, so renaming the
                // asset means changing this literal too.
                playerAttackClips[5] = (AudioClip)Resources.Load("SFX/thundrous");
                break;
            // Mage is the only case that also writes index 6 in both playerAttacks and
            // playerAttackClips, so both arrays need at least seven slots when this class is
            // chosen.
            case PlayerClass.Mage:
                // This slot keeps the shared 20/0/.6/0/0 first-slot tuning. Its lines use an ice
                // theme, and slots 1 and 2 use lightning and fire, matching the freeze, lightning
                // and fireball clips loaded below.
                playerAttacks[0] = new Attack("Write an insightful point-by-point rebuttal", 20, 0, .6f, 0, 0, new List<string> {
                    "You clear your mind and materialize an argument of ice cold logic.",
                    "You unleash an icy third of a base times height on the troll.",
                    "You crystallize a flawlessly symmetrical argument.",
                    "You conjure a crystal clear argument.",
                    "You trace an irrefutable pattern of reason.",
                    "You arrange a lattice of interconnected facts.",
                    "You coalesce a design of easily proven facts.",
                    "You construct a unique and beautiful argument.",
                    "Your deliberation seeds crystals of doubt.",
                    "You engineer a memetic marvel.",
                    "You conjure a frosty memetic marvel.",
                },new List<string> {
                    "The troll is frozen speechless.",
                    "The troll's reaction is chilling.",
                    "The troll embraces an icy silence.",
                    "That gives the troll some pause.",
                    "The troll freezes in its tracks.",
                    "A few moments of contemplation slow the troll.",
                    "Your logic dampens their fiery rage.",
                    "The troll looks at things from a new angle.",

                },new List<string> {
                    "The troll must have a naturally high logic resistance.",
                    "The troll's warm demeanor resurfaces.",
                    "The troll is far too hot-headed for that.",
                    "Unfortunately, things only get more heated.",
                    "The troll's icy personality grows stronger.",
                    "The opposition grows more frigid.",
                    "The troll shatters your construct with brute force.",
                    "A barrage of barbs breaks your concentration.",
                    "The troll blindly smashes through your logic.",
                    "Tempers are running too high for that.",

                }, "Medium chance of success. Highly effective against patience.");
                // This move deals 12 to patience and 10 to reputation at .65, with no self cost.
                // Against the Cleric's Repudiate (12/10 at .75, costing 2 reputation), it gives up
                // ten points of chance instead of paying reputation.
                playerAttacks[1] = new Attack("Blog about the perils of this social injustice", 12, 10, .65f, 0, 0, new List<string> {
                    "You wiggle your fingers and activate the correct runes to cast your electrifying opinions into the minds of many.",
                    "You flip the switch and attempt to spark a movement.",
                    "Your magnetic personality gets things in motion.",
                    "You zap the troll with a zinger of a blog post.",
                    "You'd wager your words are worth a thousand jewels.",
                    "You attempt to enliven the crowd.",
                    "You expose a live wire of an issue.",
                    "Your hands fly through the familiar motions of casting this spell.",
                    "With the recitation of a few familiar phrases, the incantation is complete.",
                },new List<string> {
                    "The troll is stunned.",
                    "You polarize the masses.",
                    "You shock the crowd into action.",
                    "Your words may be shocking, but they get results.",
                    "The troll is shocked by your claims. Shocked!",
                    "Your readers are charged with a sense of responsibility.",
                    "The conversation becomes more grounded.",
                    "The troll grows dazed. Possibly even confused.",
                    "The audience is galvanized by your opinions.",
                    "Luckily all the foot dragging finally sparked something larger.",
                    "The troll proceeds to blow a fuse.",
                    "People are drawn to your magnetism.",
                },new List<string> {
                    "The troll draws strength from your words and launches a new attack.",
                    "The troll channels your energy into its own agenda.",
                    "The troll is jolted into retaliation.",
                    "Unfortunately the troll becomes even more polarized.",
                    "The troll is reinvigorated by fresh material.",
                    "Unfortunately your words do nothing to resuscitate the discussion.",
                    "It's not enough to revive the crowd.",
                    "Alas, your jokes are leaden.",
                    "Your thesis fizzles.",
                    "Tin foil hats must not be very conductive.",
                    "The troll wasn't very grounded to begin with.",
                }, "Likely chance of success. Affects patience and rep.");
                // Immolate has the largest reputation damage in the Mage set at 25, with a .8
                // chance. The self reputation cost of 8 is the "costs a lot of your own" in its
                // help text.
                playerAttacks[2] = new Attack("Immolate the opposition with a direct confrontation", 0, 25, .8f, 0, 8, new List<string> {
                    "You publish a fireball of a blog post, leaving trails of crackling comments in its wake.",
                    "You kindle a new piece naming the troll directly.",
                    "You incense the masses with a rousing character examination.",
                    "You illuminate the troll's recent activities.",
                    "You antagonize with an inflammatory comment.",
                    "You plant the explosive bait.",
                    "You press send and light the fuse on an imminent explosion.",
                    "You incite an intense backlash against the troll."
                }, new List<string> {
                    "The troll's reputation is incinerated.",
                    "The troll gets steamed.",
                    "The troll is left fuming.",
                    "Clearly you know how to counter their regeneration.",
                    "The troll seethes at the recognition.",
                    "\"Harsh burn!\" they say.",
                    "You ignite a new powder keg.",
                    "The troll barely needed a reason to get fired up again.",
                    "The scandal leaves the troll charred.",
                    "The troll becomes incensed. It hurts its reputation in consternation.",
                }, new List<string> {
                    "You've been caught in the blast radius!",
                    "Only your social standing is singed.",
                    "The troll passes a saving throw.",
                    "The troll's supporters build an idol from the smoking rubble.",
                    "The troll is no stranger to flames.",
                    "The flames only intensify.",
                    "You only succeed in lighting the fuse on a new conflict.",
                    "That blew up in your face.",
                    "That one was a dud.",
                    "The troll quickly douses the allegations.",
                    "Your attack is quenched by their thirst for new conflict.",
                    "Your premise burns up on entry.",
                }, "Highly likely to ruin their reputation, but costs a lot of your own.");
                // This call uses an overload that takes three single strings in place of the three
                // lists, then the help text. It deals no damage, has a chance of 1, costs 1
                // patience and costs no reputation, matching "costs a little patience". Its help
                // text promises two turns, and the narration says the incantation needs time. The
                // last two strings are the same line.
                playerAttacks[3] = new Attack("Publish an article illuminating the path to a brighter humanity", 0, 0, 1, 1, 0,
                    "You begin weaving words into a tapestry of insightful headers and moving metaphors.",
                    "It will take time to complete the incantation.",
                    "It will take time to complete the incantation.",
                    "Very effective. Takes two turns, costs a little patience, increases rep.");
                // Summon deals 12 to patience and 16 to reputation at .75. Its self terms are -3
                // patience and 3 reputation, giving back 3 patience and costing 3 reputation,
                // which is the help text's "Costs rep, restores patience".
                playerAttacks[4] = new Attack("Summon activists with archived evidence", 12, 16, .75f, -3, 3, new List<string> {
                    "You cast the troll's words into the ether of the net. You sense something approaching from the other side.",
                    "You commit the runes of summoning and wait for a response.",
                    "Your records draw attention to the issues at large. You sense an ominous rumbling.",
                    "You publish documents to draw powerful beings from the ether.",
                    "You cast the troll's words into the ether of the net. You sense something approaching from the other side.",
                    "You release the troll's words into the digital winds and wait for them to call others into battle.",
                }, new List<string> {
                    "A powerful community appears to smite the troll.",
                    "A fearsome beast materializes and strikes down the troll.",
                    "A mighty pugilist springs into being and lands a hit.",
                    "A fantastic creature shows up to tip the odds in favor of justice.",
                    "The call is answered by armored nightmares. Luckily they're on your side.",
                    "\"Need a hand?\"",
                    "Help arrives with a fearsome snarl.",
                }, new List<string> {
                    "The call dissipates back into digital fog.",
                    "Not enough mana.",
                    "The troll breaks your focus before casting could complete.",
                    "But everyone else is busy today.",
                    "No such luck.",
                    "The troll swats your new ally away.",
                }, "Affects rep and patience. Costs rep, restores patience.");
                // Entrap reverses Summon's self terms: a patience cost of 3 and -3 reputation, so
                // a hit gives the player 3 reputation back. That matches "Costs patience, restores
                // rep". Its damage is 16 to patience and 12 to reputation at .8.
                playerAttacks[5] = new Attack("Construct a carefully worded argument of entrapment", 16, 12, .8f, 3, -3, new List<string> {
                    "You craft a masterfully complex web of logic and chained proofs.",
                    "You engineer a well-crafted maze from the troll's own logic.",
                    "You cast a web of question, fact, and refutation to entangle the troll.",
                    "Your best attempt to reconstruct the troll's logic leaves nothing but a tangled web. You use it to your advantage!",
                    "You design a cunning trap of cleverness to snare the troll.",
                    "You arrange a foolproof argument one QED at a time.",
                    "You compile an insurmountable puzzle of internal contradiction from the troll's own beliefs.",
                }, new List<string> {
                    "The troll becomes ensnared and aggressively contradicts its own argument in confusion.",
                    "The troll is entranced by the new perspectives.",
                    "The troll's self-assuredness becomes lost in a maze.",
                    "In no time, the troll has become mired in illogic.",
                }, new List<string> {
                    "The troll blindly smashes through your argument with blunt ignorance.",
                    "It seems like the troll is used to it by now.",
                    "The troll passes a savings throw. It's freed for its next attack.",
                    "The troll's response makes you wonder if you wasted your time.",
                    "Now you're the one entangled with the troll.",
                    "The troll is barely even slowed.",
                }, "Affects patience and rep. Costs patience, restores rep.");
                // This slot has the same display name as slot 3 and narration saying the
                // incantation completes, so it reads as that move's second turn. It deals 25 to
                // patience and 10 to reputation at .9, and -5 gives back 5 of the player's
                // reputation. Unlike every other Attack in this method, the call ends after the
                // miss list with no help-text argument. Each hit line ends with "It's a critical
                // hit!".
                playerAttacks[6] = new Attack("Publish an article illuminating the path to a brighter humanity", 25, 10, .9f, 0, -5, new List<string> {
                    "The incantation completes! You conjure an organized discourse to unite others to your cause.",
                }, new List<string> {
                    "People are moved by the elegance and power of your words. It's a critical hit!",
                    "The troll is overcome by the majesty of your explanations. It's a critical hit!",
                    "The masses are swayed by your powerful prose. It's a critical hit!",
                    "Your writing instills new hope in everyone affected. It's a critical hit!",
                }, new List<string> {
                    "People just don't read anymore. The battle continues.",
                    "Reading comprehension isn't what it used to be.",
                    "Unfortunately, nobody reads past the headline.",
                });
                // The Mage clip paths echo each move's element: freeze, lightning, fireball, then
                // charge for the first publishing turn, summon and entrap.
                playerAttackClips[0] = (AudioClip)Resources.Load("SFX/freeze");
                playerAttackClips[1] = (AudioClip)Resources.Load("SFX/lightning");
                playerAttackClips[2] = (AudioClip)Resources.Load("SFX/fireball");
                playerAttackClips[3] = (AudioClip)Resources.Load("SFX/charge");
                playerAttackClips[4] = (AudioClip)Resources.Load("SFX/summon");
                playerAttackClips[5] = (AudioClip)Resources.Load("SFX/entrap");
                // Index 6 gets its own clip, at the same index as the second-turn attack stored in
                // playerAttacks[6].
                playerAttackClips[6] = (AudioClip)Resources.Load("SFX/critical");
                break;
            // Rogue moves follow a marksman and shadow theme. Unlike the three cases above, the
            // first slot carries self costs in exchange for a higher chance.
            case PlayerClass.Rogue:
                // This move deals 15 to patience and nothing to reputation at .9, with self costs
                // of 2 patience and 3 reputation, matching "costs some of your patience and rep".
                // Compared with the 20/0/.6 first slot of the Paladin, Cleric and Mage, it does
                // five less damage for thirty more points of chance.
                playerAttacks[0] = new Attack("Strike a nerve with carefully aimed vitriolic barbs", 15, 0, .9f, 2, 3, new List<string> {
                    "You know just what unpleasant truths this type hates to hear.",
                    "You take careful aim and fire at a weak spot in their argument.",
                    "After some consideration, you know exactly how to undermine this argument.",
                    "You lead the target and let fly a carefully constructed criticism.",
                    "You gather some particularly potent ammunition custom-designed for your target.",
                    "You know this type. You've walked among them for years. You'll complete the job.",
                },new List<string> {
                    "The troll becomes enraged!",
                    "It's a direct hit. The troll's logic unravels.",
                    "While the troll's argument falls to pieces, you duck into the shadows.",
                    "The troll loses its composure as you vanish back into the crowd.",
                    "Your sniping aggravates the troll into showing its true colors.",
                },new List<string> {
                    "Maybe you've misjudged this one.",
                    "There must have been a gust of wind.",
                    "Your shot misses the mark. Collateral damage.",
                    "It missed?! How could this be?",
                    "This must be no ordinary troll.",
                    "You won't miss next time.",
                    "You scramble to find a new vantage point.",
                    "You only hit a decoy!",
                    "You confirm the hit, only to realize it was a decoy!",

                }, "Highly likely to affect their patience, but costs some of your\npatience and rep.");
                // Flurry deals 6 to patience and 10 to reputation at .8, for a self reputation
                // cost of 3. Several narration lines are quoted speech with escaped quote marks.
                playerAttacks[1] = new Attack("Launch a flurry of character attacks", 6, 10, .8f, 0, 3, new List<string> {
                    "\"How can you even stand to look at yourself in the mirror?\"",
                    "You harry the troll with a barrage of past mistakes and self-doubts.",
                    "You draw a variety of verbal ammunitions from within your cloak.",
                    "If you throw enough projectiles, one's bound to hit its mark.",
                    "Quality isn't a factor so much as quantity.",
                    "\"What have you done to improve anyone's quality of life?\"",
                    "\"Can you name one useful thing you've contributed to society lately?\"",
                    "You find no shortage of ammunition.",
                    "Anything can be a weapon if you throw it hard enough.",
                }, new List<string> {
                    "The troll's not sure what to believe anymore.",
                    "The troll's own faith is as shaken as those around it.",
                    "A few remarks break through the troll's guard.",
                    "At least one comment pierces the troll's armor.",
                    "The barrage cuts through the troll's defenses.",
                    "The troll's deniability is torn to shreds.",
                    "No amount of denial can last forever.",
                }, new List<string> {
                    "This one's smarter than it looks.",
                    "The troll proves too agile at dodging responsibility for its actions.",
                    "The troll's denial must be limitless.",
                    "The troll smashes through your attacks with hardened resolve.",
                    "When the dust settles, you find only innocent bystanders.",
                    "But it turns out you had the wrong target.",
                }, "Likely to affect rep and patience, but costs some rep.");
                // Poison targets reputation only, 15 at .7, with a self reputation cost of 6. The
                // help text's "costs a little more of your own" fits a cost above the Flurry's 3.
                playerAttacks[2] = new Attack("Poison people's minds against the troll", 0, 15, .7f, 0, 6, new List<string> {
                    "You subtly spread stories to discredit the troll.",
                    "You add a few drops of potent doubt to the discourse.",
                    "You walk among the opposition, refilling their confidence with a solution of your own devising.",
                    "You catch more flies with honey, but kill more flies with poisoned honey.",
                    "The best way to undermine the target is to mix in a dose of truth.",
                }, new List<string> {
                    "The troll's supporters begin to withdraw en masse.",
                    "Sycophants quickly withdraw as a foul stench takes hold.",
                    "People begin to see the troll's true face.",
                    "As your words take hold, you unmask the troll with a flourish!",
                    "As your words take effect, you unmask the troll with glee!",
                    "The troll stumbles as its support vanishes.",

                }, new List<string> {
                    "The troll is all too happy to start mudslinging.",
                    "The troll is no stranger to chemical warfare.",
                    "The troll has built up an immunity to the truth over the years.",
                    "But they had already poisoned the drinks themselves!",
                    "Their self-confidence proved to be virtually limitless.",
                }, "Likely to hit their rep but costs a little more of your own.");
                // Retreat uses the three-string overload like the Mage's slot 3. It deals no
                // damage, has a chance of 1, and its self terms are -2 patience and -4 reputation,
                // so it restores both, the "opportunity to regain your strength". The last two
                // strings are the same line.
                playerAttacks[3] = new Attack("Retreat into the shadows of the internet", 0, 0, 1, -2, -4,
                    "It'll be as if you never existed in the first place.",
                    "Infamy turns to legend. Legend turns to myth. Soon that too will be forgotten.",
                    "Infamy turns to legend. Legend turns to myth. Soon that too will be forgotten.",
                    "An opportunity to regain your strength.");
                // Disorient deals 10 to both at .85, with a self reputation cost of 2. The first
                // narration literal embeds a carriage return, a line feed and a long run of spaces
                // between its two quoted questions, and all of these characters become part of the
                // text.
                playerAttacks[4] = new Attack("Disorient with a deceptive cloud of alternate accounts", 10, 10, .85f, 0, 2, new List<string> {
                    "\"Am I over here?\"\r\n                                               \"Or over here?\"",
                    "An identity for every occasion.",
                    "\"If they can do it, then so can I.\"",
                    "You're determined not to let them get the upper hand.",
                    "You cloak yourself in illusions.",
                    "\"Smoke bomb!\"",
                    "You keep extra identities stashed all around the city. They'll never find them all.",
                    "You run from vantage point to vantage point, striking with abandon.",
                }, new List<string> {
                    "The troll exhausts itself attacking the decoys.",
                    "The troll wounds itself in the resulting chaos.",
                    "The troll takes a few hits in the resulting chaos.",
                    "The troll's mistrust flares out of control.",
                    "The troll is overcome with paranoia.",
                }, new List<string> {
                    "The troll has enough ammunition to clear the illusions.",
                    "The troll strikes at friend and foe alike to destroy your decoys.",
                    "An intense campaign of internal persecution drives you out of their stronghold.",

                }, "Affects patience and rep at a minor cost to your rep.");
                // Backstab deals 10 to patience and 15 to reputation at .8, for a self reputation
                // cost of 3. The \n in the help text breaks it after "reputation and patience".
                playerAttacks[5] = new Attack("Backstab with dark secrets from the troll's past", 10, 15, .8f, 0, 3, new List<string> {
                    "\"Surprise!\"",
                    "You spring into action armed with newfound knowledge.",
                    "You carefully research the past for the keys to undo the present.",
                    "You trace the present into the past in an effort to save the future.",
                    "Your informants in the underworld whisper the secrets that will topple the troll.",
                    "Your disguise lets you walk among them, collecting the evidence that will bring them to justice.",
                }, new List<string> {
                    "The resulting scandal undermines the troll's credibility.",
                    "You strike a extreme blow to the target's credibility.",
                    "You land a mortal blow.",
                    "You expose their nefarious deeds to the harsh light of day.",
                    "You reveal their best-kept secrets to the critical eyes of the public.",
                    "Their retinue scatters, but they're sure to come crawling back in no time.",
                    "For a brief moment, their guard is down and you strike with purpose.",
                    "You find the one weak spot in their armor.",

                }, new List<string> {
                    "Nobody seems to care about this particular injustice.",
                    "Unfortunately scandal has become the norm and hardly anyone is shocked by it.",
                    "The troll's had too much practice and glibly dances around this scandal with aplomb.",
                    "\"That's the best you can do?\"",
                    "Your best attempt only glances off their formidable social armor.",
                    "If that didn't work, then what will?",
                    "It seems like no amount of revelations will shake people's faith in them.",
                }, "Once hidden in shadows, can strike reputation and patience\nat a small cost to your rep.");
                // The Rogue clips are crossbow, knives, poison, vanish, smokebomb and backstab,
                // stored in the same slot order as the moves above.
                playerAttackClips[0] = (AudioClip)Resources.Load("SFX/crossbow");
                playerAttackClips[1] = (AudioClip)Resources.Load("SFX/knives");
                playerAttackClips[2] = (AudioClip)Resources.Load("SFX/poison");
                playerAttackClips[3] = (AudioClip)Resources.Load("SFX/vanish");
                playerAttackClips[4] = (AudioClip)Resources.Load("SFX/smokebomb");
                playerAttackClips[5] = (AudioClip)Resources.Load("SFX/backstab");
                break;
            // Champion moves de-escalate. Most troll-facing numbers here are negative, and the
            // help strings read these as restoring the troll's patience or reputation rather than
            // draining them.
            case PlayerClass.Champion:
                // Listen passes -8 and 0 at .8, with self terms 2 and -2. The help text lists the
                // matching effects: the troll regains 8 patience, and the player spends 2 patience
                // but regains 2 reputation.
                playerAttacks[0] = new Attack("Listen and understand their concerns", -8, 0, .8f, 2, -2, new List<string> {
                    "\"I want to understand what is upsetting you.\"",
                    "\"I'm willing to listen to what you have to say.\"",
                    "\"Why does that make you feel upset?\"",
                    "\"Tell me how you would resolve this situation.\"",
                    "\"I'm listening if you want to tell me more about your intentions.\"",
                    "\"I'd like to hear more about the cause for your concerns.\"",


                }, new List<string> {
                    "The troll seems pleased to be taken seriously.",
                    "Tensions ease by the tiniest fraction.",
                    "\"Thanks for being so reasonable.\"",
                    "\"Thanks for trying to understand.\"",

                }, new List<string> {
                    "The troll only grows more agitated.",
                    "The explanation makes the troll upset with you once again.",
                    "\"Quit patronizing me!\"",
                    "\"You think I'd believe you care what I have to say?\"",
                    "\"As if you'd ever 'Listen and Believe' me.\"",

                }, "It's not easy but listening defuses conflict and restores\ntheir patience. Costs patience, restores your rep.");
                // Forgive passes 0 and -8, so the troll regains 8 reputation, at .85 for a self
                // reputation cost of 2. That matches "Restores their rep, but costs some of
                // yours".
                playerAttacks[1] = new Attack("Forgive past mistakes", 0, -8, .85f, 0, 2, new List<string> {
                    "\"We have fought in the past but I want to work together for a better future.\"",
                    "\"Despite the things you've done, I believe that people can change.\"",
                    "\"I don't want to jeopardize our chance for a better future by fighting over the past.\"",
                    "\"Can we move past these troubles and cooperate with each other?\"",
                    "\"I don't blame you anymore. This fighting is getting us nowhere.\"",
                    "\"I forgive you. Endless fighting isn't changing anything.\"",
                    "\"I'm willing to let past mistakes stay in the past.\"",
                    "\"I can't forget what's been done, but I can forgive.\"",
                }, new List<string> {
                    "It's a start but you're just one person out of many.",
                    "Tensions ease ever so slightly.",
                    "The conflict de-escalates further.",
                    "So much blame has been tallied. It will take time to let it go.",
                }, new List<string> {
                    "\"You think I care what you think?\"",
                    "\"Your opinion is meaningless.\"",
                    "\"I don't need your forgiveness since I never did anything wrong!\"",
                    "The blame has piled so high that nobody can let it go.",
                }, "Removing blame enables progress. Restores their rep, but\ncosts some of yours.");
                // Clarify passes -10 to patience, nothing else and no self terms at .7, matching
                // "Restores their patience at no cost". Its hit list has only two lines.
                playerAttacks[2] = new Attack("Clarify the underlying problem", -10, 0, .7f, 0, 0, new List<string> {
                    "\"So you are concerned about how your community will change?\"",
                    "\"Are you worried that your personal relationships might be impacted? So am I.\"",
                    "\"Are you worried that your job may be at risk? So am I.\"",
                    "\"Why do you think that will happen?\"",
                    "\"So you're worried about the future? So am I.\"",
                    "\"Could you explain that last part again?\"",
                    "\"What do you mean exactly?\"",
                    "\"I don't understand. Can you explain why that would happen?\"",
                    "\"I appreciate you explaining your concerns to me.\"",
                }, new List<string> {
                    "The conflict de-escalates further.",
                    "The troll goes back to the beginning and explains again.",
                }, new List<string> {
                    "\"You think I care what you think?\"",
                    "\"Why am I wasting my time talking to you?\"",
                    "\"Are you messing with me?\"",
                    "\"You've got to be kidding me.\"",
                    "\"They're the ones who should be worried.\"",

                }, "Restating the question calms and shows you're listening.\nRestores their patience at no cost.");
                // Defend passes -4 and -10 at .9 with a self reputation cost of 4, so the troll
                // regains 4 patience and 10 reputation while the player loses 4 reputation, as the
                // help text describes.
                playerAttacks[3] = new Attack("Defend your opponent from attacks", -4, -10, .9f, 0, 4, new List<string> {
                    "\"While I don't agree with this person, they still don't deserve to be the target of your ridicule.\"",
                    "\"I don't think public shaming advances any of our goals.\"",
                    "\"Attacking people for disagreeing won't get us any closer to a solution.\"",
                    "\"We have to break this cycle of aggression if we're ever going to make progress again.\"",
                    "\"Retaliation and escalation just lead to more people getting hurt.\"",
                }, new List<string> {
                    "It's a start but you're just one of many.",
                    "\"I appreciate you standing up for me.\"",
                    "\"Maybe you're not so bad after all.\"",
                    "\"Thank you.\"",
                    "\"Wow, who knew you had it in you?\"",
                }, new List<string> {
                    "\"I don't need your half-assed support.\"",
                    "Nobody seems to understand why you did that.",
                    "\"Wow, you think I'm going to forget all the other stuff you did? No way!\"",
                    "\"You forget what side you're on or something?\"",
                }, "Costs your reputation but it's better to stay civil.\nRestores their reputation and patience.");
                // Admit passes -2 and -2 at .9, with self terms -5 patience and 2 reputation. The
                // troll regains a little of both, the player regains 5 patience, and the "spoils
                // your perfect image" cost is 2 reputation.
                playerAttacks[4] = new Attack("Admit to past mistakes", -2, -2, .9f, -5, 2, new List<string> {
                    "\"I've made mistakes in the past and I'm not ashamed to admit it.\"",
                    "\"I've made mistakes and I've learned from them.\"",
                    "\"I'm not too proud to admit to times when I was wrong.\"",
                    "\"I said some things that I regret and I'm sorry.\"",
                }, new List<string> {
                    "\"I guess we all make mistakes.\"",
                    "\"You know, I've made some mistakes too.\"",
                    "\"How about you forget my mistakes and we call it even?\"",
                    "\"What if the two of us start over from scratch?\"",
                    "\"I may have said a few things that I wish I could take back too.\"",
                }, new List<string> {
                    "\"You're not a credible source of info then.\"",
                    "\"You've made mistakes before and you're still making them.\"",
                    "\"How am I supposed to believe anything you say?\"",
                }, "Spoils your perfect image but restores a little of their\npatience and rep, plus your patience too.");
                // Compromise has the largest restore in the set: -15 to both troll values at .9,
                // plus -4 to the player's reputation for "along with a little of yours". Its hit
                // lines are the troll's replies rather than narration.
                playerAttacks[5] = new Attack("Propose a compromise", -15, -15, .9f, 0, -4, new List<string> {
                    "\"I think we can agree that there a few things we'd both like to see happen.\"",
                    "\"What if there was a way we could end this fighting?\"",
                    "\"I think I see a way we can both accomplish a few of our goals.\"",
                    "\"There's a way to end this without anyone else getting hurt.\"",
                    "\"If there was a way we could resolve this without any more suffering, would you take it?\"",
                    "\"If we agreed to drop the blame and shaming and focus on a solution, would you accept?\"",
                }, new List<string> {
                    "\"I'm listening.\"",
                    "\"Tell me more.\"",
                    "\"That sounds almost too good to be true.\"",
                    "\"Do you think it would work?\"",
                }, new List<string> {
                    "\"That seems highly unlikely.\"",
                    "\"Not a chance!\"",
                    "Before you can continue, the troll's supporters pile on with cries of 'Traitor!'",
                    "Before you can continue, your supporters pile on with cries of 'Traitor!'",
                    "\"How could we ever get anyone else to agree to the terms? It's impossible.\"",
                }, "A risky move if trust isn't established first. Restores a lot of\ntheir patience and rep, along with a little of yours.");
                // The Champion reuses the Cleric's clip paths for slots 0 to 4 instead of loading
                // clips of its own.
                playerAttackClips[0] = (AudioClip)Resources.Load("SFX/refute");
                playerAttackClips[1] = (AudioClip)Resources.Load("SFX/repudiate");
                playerAttackClips[2] = (AudioClip)Resources.Load("SFX/retort");
                playerAttackClips[3] = (AudioClip)Resources.Load("SFX/retire");
                playerAttackClips[4] = (AudioClip)Resources.Load("SFX/revenge");
                // Slot 5 loads the same "SFX/retire" path as slot 3, so both moves are given that
                // sound.
                playerAttackClips[5] = (AudioClip)Resources.Load("SFX/retire");
                break;
        }
        // After the table is filled, only indices 0 to 3 go to SetAttack, each paired with itself:
        // (0,0), (1,1), (2,2), (3,3) in that order. Slots 4 and 5, and the Mage's slot 6, are
        // written above but not passed here. The loop runs even when the switch matched no case.
        for(int i = 0; i < 4; ++i) {
            SetAttack(i, i);
        }
    }
}
