/*
 * Runs a fixed behaviour tree for one agent on each call to Tick, built from private TickN/ResetN
 * method pairs rooted at Tick44, where N is a node index. Leaf nodes pass an action id to the
 * sender tree's TickAgent. TickAgent calls the init or tick delegate registered for that id, or
 * else the agent's own Tick. Three nodes run separate sub-tree instances instead of actions.
 * Composite nodes keep their progress in per-node fields (child index, done flags for parallel
 * children, init flags and reset-pending flags), so a node that returns Running resumes at the
 * same child on the next Tick. Delegates are registered by id through the SetXForward methods or
 * found by name through ReflectForwards. A Reset asked for during a Tick is held until that Tick
 * ends.
 */
using Behave.Runtime;

/// <summary>
/// Tick44, the root, is a selector over five branches tried in this order: Tick6, Tick22, Tick29,
/// Tick36 and Tick43. It moves to the next branch only when the current one fails. Each branch is a
/// sequence or a parallel. Many of their leaves invert the action's result, so a watched action
/// that reports Success makes its branch fail. The numbers inside the method names are node
/// indexes. The numbers passed to TickAgent and ResetAgent are action ids, which are a separate
/// numbering.
/// </summary>
public class BTUnitAIT6 : Behave.Runtime.Tree {
   /// <summary>
   /// Each action id has three optional delegate slots. The AIF slot is called only when TickAgent
   /// is given init true, the ATF slot on every tick, and the ARF slot on reset. A null ATF or ARF
   /// slot makes TickAgent or ResetAgent fall back to sender.ActiveAgent.Tick or Reset. A null AIF
   /// slot is skipped. The SetXForward methods and ReflectForwards fill the slots, and
   /// ResetForwards clears them per target.
   /// </summary>
   private Behave.Runtime.TickForward AIFAlwaysRunning;
   private Behave.Runtime.TickForward ATFAlwaysRunning;
   private Behave.Runtime.ResetForward ARFAlwaysRunning;
   private Behave.Runtime.TickForward AIFBooleanFalse;
   private Behave.Runtime.TickForward ATFBooleanFalse;
   private Behave.Runtime.ResetForward ARFBooleanFalse;
   private Behave.Runtime.TickForward AIFChaseTarget;
   private Behave.Runtime.TickForward ATFChaseTarget;
   private Behave.Runtime.ResetForward ARFChaseTarget;
   private Behave.Runtime.TickForward AIFCheckEnemyOnSight_HeroLast;
   private Behave.Runtime.TickForward ATFCheckEnemyOnSight_HeroLast;
   private Behave.Runtime.ResetForward ARFCheckEnemyOnSight_HeroLast;
   private Behave.Runtime.TickForward AIFEndLoop;
   private Behave.Runtime.TickForward ATFEndLoop;
   private Behave.Runtime.ResetForward ARFEndLoop;
   private Behave.Runtime.TickForward AIFFinishHelpingHero;
   private Behave.Runtime.TickForward ATFFinishHelpingHero;
   private Behave.Runtime.ResetForward ARFFinishHelpingHero;
   private Behave.Runtime.TickForward AIFIncrementPathIndex;
   private Behave.Runtime.TickForward ATFIncrementPathIndex;
   private Behave.Runtime.ResetForward ARFIncrementPathIndex;
   private Behave.Runtime.TickForward AIFIsNearHeroAbused;
   private Behave.Runtime.TickForward ATFIsNearHeroAbused;
   private Behave.Runtime.ResetForward ARFIsNearHeroAbused;
   private Behave.Runtime.TickForward AIFIsOnFinalPath;
   private Behave.Runtime.TickForward ATFIsOnFinalPath;
   private Behave.Runtime.ResetForward ARFIsOnFinalPath;
   private Behave.Runtime.TickForward AIFIsSelfAttackAvailable;
   private Behave.Runtime.TickForward ATFIsSelfAttackAvailable;
   private Behave.Runtime.ResetForward ARFIsSelfAttackAvailable;
   private Behave.Runtime.TickForward AIFIsTargetAlive;
   private Behave.Runtime.TickForward ATFIsTargetAlive;
   private Behave.Runtime.ResetForward ARFIsTargetAlive;
   private Behave.Runtime.TickForward AIFIsTargetOnAttackRange;
   private Behave.Runtime.TickForward ATFIsTargetOnAttackRange;
   private Behave.Runtime.ResetForward ARFIsTargetOnAttackRange;
   private Behave.Runtime.TickForward AIFIsTargetOnSightRange;
   private Behave.Runtime.TickForward ATFIsTargetOnSightRange;
   private Behave.Runtime.ResetForward ARFIsTargetOnSightRange;
   private Behave.Runtime.TickForward AIFMoveToDestination;
   private Behave.Runtime.TickForward ATFMoveToDestination;
   private Behave.Runtime.ResetForward ARFMoveToDestination;
   private Behave.Runtime.TickForward AIFNew_action;
   private Behave.Runtime.TickForward ATFNew_action;
   private Behave.Runtime.ResetForward ARFNew_action;
   private Behave.Runtime.TickForward AIFNormalAttack;
   private Behave.Runtime.TickForward ATFNormalAttack;
   private Behave.Runtime.ResetForward ARFNormalAttack;
   private Behave.Runtime.TickForward AIFPlayAnim;
   private Behave.Runtime.TickForward ATFPlayAnim;
   private Behave.Runtime.ResetForward ARFPlayAnim;
   private Behave.Runtime.TickForward AIFPrintf;
   private Behave.Runtime.TickForward ATFPrintf;
   private Behave.Runtime.ResetForward ARFPrintf;
   private Behave.Runtime.TickForward AIFRecordCurrentPosition;
   private Behave.Runtime.TickForward ATFRecordCurrentPosition;
   private Behave.Runtime.ResetForward ARFRecordCurrentPosition;
   private Behave.Runtime.TickForward AIFSetAbusingHeroAsTarget;
   private Behave.Runtime.TickForward ATFSetAbusingHeroAsTarget;
   private Behave.Runtime.ResetForward ARFSetAbusingHeroAsTarget;
   private Behave.Runtime.TickForward AIFSetNextPath;
   private Behave.Runtime.TickForward ATFSetNextPath;
   private Behave.Runtime.ResetForward ARFSetNextPath;
   private Behave.Runtime.TickForward AIFSetNextPathToFastestPath;
   private Behave.Runtime.TickForward ATFSetNextPathToFastestPath;
   private Behave.Runtime.ResetForward ARFSetNextPathToFastestPath;
   private Behave.Runtime.TickForward AIFSetTrueWhenEnemyOnSight_HeroLast;
   private Behave.Runtime.TickForward ATFSetTrueWhenEnemyOnSight_HeroLast;
   private Behave.Runtime.ResetForward ARFSetTrueWhenEnemyOnSight_HeroLast;
   private Behave.Runtime.TickForward AIFSetTrueWhenNearHeroBeenAbused;
   private Behave.Runtime.TickForward ATFSetTrueWhenNearHeroBeenAbused;
   private Behave.Runtime.ResetForward ARFSetTrueWhenNearHeroBeenAbused;
   private Behave.Runtime.TickForward AIFSetTrueWhenOnFinalPath;
   private Behave.Runtime.TickForward ATFSetTrueWhenOnFinalPath;
   private Behave.Runtime.ResetForward ARFSetTrueWhenOnFinalPath;
   private Behave.Runtime.TickForward AIFSetTrueWhenSelfAttackAvailable;
   private Behave.Runtime.TickForward ATFSetTrueWhenSelfAttackAvailable;
   private Behave.Runtime.ResetForward ARFSetTrueWhenSelfAttackAvailable;
   private Behave.Runtime.TickForward AIFSetTrueWhenSelfAttackNotAvailable;
   private Behave.Runtime.TickForward ATFSetTrueWhenSelfAttackNotAvailable;
   private Behave.Runtime.ResetForward ARFSetTrueWhenSelfAttackNotAvailable;
   private Behave.Runtime.TickForward AIFSetTrueWhenTargetIsDead;
   private Behave.Runtime.TickForward ATFSetTrueWhenTargetIsDead;
   private Behave.Runtime.ResetForward ARFSetTrueWhenTargetIsDead;
   private Behave.Runtime.TickForward AIFSetTrueWhenTargetOnAttackRange;
   private Behave.Runtime.TickForward ATFSetTrueWhenTargetOnAttackRange;
   private Behave.Runtime.ResetForward ARFSetTrueWhenTargetOnAttackRange;
   private Behave.Runtime.TickForward AIFSetTrueWhenTargetOutOfSightRange;
   private Behave.Runtime.TickForward ATFSetTrueWhenTargetOutOfSightRange;
   private Behave.Runtime.ResetForward ARFSetTrueWhenTargetOutOfSightRange;
   private Behave.Runtime.TickForward AIFStartLoop;
   private Behave.Runtime.TickForward ATFStartLoop;
   private Behave.Runtime.ResetForward ARFStartLoop;
   private Behave.Runtime.TickForward AIFSuperChecker;
   private Behave.Runtime.TickForward ATFSuperChecker;
   private Behave.Runtime.ResetForward ARFSuperChecker;
   private Behave.Runtime.TickForward AIFYsEternal;
   private Behave.Runtime.TickForward ATFYsEternal;
   private Behave.Runtime.ResetForward ARFYsEternal;
   /// <summary>
   /// These are the same three slots for id 129, but with a D prefix instead of A. ReflectForwards
   /// binds them under the name WhileLoopDecorator, while every other id is bound under a name
   /// ending in Action.
   /// </summary>
   private Behave.Runtime.TickForward DIFWhileLoop;
   private Behave.Runtime.TickForward DTFWhileLoop;
   private Behave.Runtime.ResetForward DRFWhileLoop;
   /// <summary>
   /// TickN sets rstN to true on entry, and the matching ResetN sets it back to false at its end.
   /// ResetN returns at once while the flag is false. As a result, a reset cascade from a parent
   /// only calls ResetAgent, or resets a sub-tree, for nodes that were ticked since their own last
   /// reset.
   /// </summary>
   private bool rst0;
   private bool rst1;
   private bool rst2;
   /// <summary>
   /// idxN is the child that sequence or selector node N is currently on. It rises by one each time
   /// a child finishes in the way that lets the node continue, and ResetN puts it back to 0.
   /// Because it is kept between calls, a child that returned Running is resumed on the next frame
   /// without re-ticking the children before it.
   /// </summary>
   private int idx3;
   private bool rst3;
   private bool rst4;
   /// <summary>
   /// compN_M records that child M of parallel node N has already succeeded. Later frames skip that
   /// child until the parallel resets. All of one parallel's comp flags are cleared together in its
   /// ResetN.
   /// </summary>
   private bool comp5_0;
   private bool comp5_1;
   private bool rst5;
   private int idx6;
   private bool rst6;
   private bool rst7;
   private bool rst8;
   private bool rst9;
   private bool rst10;
   private bool rst11;
   private bool rst12;
   private int idx13;
   private bool rst13;
   private int idx14;
   private bool rst14;
   private bool rst15;
   private bool rst16;
   private bool comp17_0;
   private bool comp17_1;
   private bool rst17;
   private int idx18;
   private bool rst18;
   private bool rst19;
   private bool rst20;
   private bool rst21;
   private int idx22;
   private bool rst22;
   private bool rst23;
   private bool rst24;
   private bool rst25;
   private bool rst26;
   private bool rst27;
   private bool comp28_0;
   private bool comp28_1;
   private bool comp28_2;
   private bool rst28;
   private int idx29;
   private bool rst29;
   private bool rst30;
   private bool rst31;
   private bool rst32;
   private bool rst33;
   private bool rst34;
   private bool comp35_0;
   private bool comp35_1;
   private bool comp35_2;
   private bool rst35;
   private int idx36;
   private bool rst36;
   private bool rst37;
   private bool rst38;
   private int idx39;
   private bool rst39;
   private bool rst40;
   private bool rst41;
   private bool rst42;
   private bool comp43_0;
   private bool comp43_1;
   private bool comp43_2;
   private bool comp43_3;
   private bool rst43;
   private int idx44;
   private bool rst44;

   /// <summary>
   /// This constructor binds the tree to an agent and an action collection and readies the runtime.
   /// The two-argument overload forwards here with reflectAgent true.
   /// </summary>
   internal BTUnitAIT6( Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection, bool reflectAgent ) {

      // Sets every leaf node's init flag to true, so that the first tick of each action calls its
      // init delegate. It also gives each of the three reference nodes a new sub-tree instance
      // owned by this tree.
      init0 = true;
      init1 = true;
      init2 = true;
      init4 = true;
      init7 = true;
      init8 = true;
      init9 = true;
      init10 = true;
      init11 = true;
      init12 = true;
      ref15 = new BTUnitAIT2();
      init16 = true;
      init19 = true;
      init20 = true;
      init21 = true;
      init23 = true;
      init24 = true;
      ref25 = new BTUnitAIT2();
      init26 = true;
      init27 = true;
      init30 = true;
      init31 = true;
      ref32 = new BTUnitAIT8();
      init33 = true;
      init34 = true;
      init37 = true;
      init38 = true;
      init40 = true;
      init41 = true;
      init42 = true;

      // Core.Init runs before any runtime property is set. The values assigned next are the same
      // ones Reset later restores for ActiveContext, LastTickedAction and LastTickedDecorator.
      // ActiveComponent -1 matches no node, since every TickN passes an index from 0 to 44.
      Behave.Runtime.Core.Init();
      ActiveCollection = collection;
      ActiveContext = 16;
      LastTickedAction = 124;
      LastTicked = 124;
      ActiveID = 124;
      LastTickedDecorator = 130;
      ActiveComponent = -1;
      TickInit = false;
      TickActive = false;
      // Init(agent) runs before any delegate lookup. With reflectAgent false, no names are
      // resolved and every slot stays null until the caller registers forwards by id. Until then,
      // TickAgent and ResetAgent use the agent's own Tick and Reset for every action.
      Init( agent );
      if( reflectAgent ) {
         ReflectForwards( agent );
      }
   }

   /// <summary>
   /// This overload always reflects delegates by name from the agent.
   /// </summary>
   internal BTUnitAIT6( Behave.Runtime.IAgent agent, Behave.Runtime.ICollection collection ) : this( agent, collection, true ) { }

   /// <summary>
   /// initN belongs to leaf node N and is passed to TickAgent as the init argument. It is true
   /// before the action's first tick and after any tick that ends in Success or Failure. It is
   /// false while the action is Running, so an action that keeps running gets its init delegate
   /// only once.
   /// </summary>
   bool init0 = true;

   bool init1 = true;

   bool init2 = true;

   bool init4 = true;

   bool init7 = true;

   bool init8 = true;

   bool init9 = true;

   bool init10 = true;

   bool init11 = true;

   bool init12 = true;

   /// <summary>
   /// Reference node 15 ticks this BTUnitAIT2 instance. ref25 holds a second, separate BTUnitAIT2,
   /// so the two nodes keep their own progress even though both run the same tree type.
   /// </summary>
   BTUnitAIT2 ref15 = new BTUnitAIT2();

   bool init16 = true;

   bool init19 = true;

   bool init20 = true;

   bool init21 = true;

   bool init23 = true;

   bool init24 = true;

   BTUnitAIT2 ref25 = new BTUnitAIT2();

   bool init26 = true;

   bool init27 = true;

   bool init30 = true;

   bool init31 = true;

   /// <summary>
   /// This is the sub-tree run by reference node 32 inside branch 4 (Tick36). It is a different
   /// tree type from the two BTUnitAIT2 nodes.
   /// </summary>
   BTUnitAIT8 ref32 = new BTUnitAIT8();

   bool init33 = true;

   bool init34 = true;

   bool init37 = true;

   bool init38 = true;

   bool init40 = true;

   bool init41 = true;

   bool init42 = true;

   /// <summary>
   /// This constructor only initialises the runtime. It sets no collection, calls no Init and
   /// reflects no delegates, so every slot is null and actions fall back to the agent until
   /// forwards are registered by id.
   /// </summary>
   internal BTUnitAIT6() {
      Behave.Runtime.Core.Init();
   }
   /// <summary>
   /// Reports BLUnitAI.ActionType as the action type this tree was built against.
   /// </summary>
   public override System.Type LibraryActions { get { return typeof(BLUnitAI.ActionType); } }
   public override float Frequency { get { return 1f; } }
   public override string Name { get { return "AICollection/Minion"; } }
   public override string ToString() { return Name; }
   public override int DataSize { get { return 1681; } }
   
   /// <summary>
   /// Records which node is being entered. Every TickN calls this with its own index, including
   /// when a composite re-enters itself. After a frame, ActiveComponent therefore names the last
   /// node entered, which is not always the node whose result ended the frame. Only indexes 15, 25
   /// and 32 are reference nodes, and they publish their sub-tree as ActiveReferenceTree. Every
   /// other index sets it to null, so it is non-null only while a reference node was the latest
   /// node entered.
   /// </summary>
   private void SetActiveComponent( int id ) {
      
      ActiveComponent = id;
      switch( id ) {
         case 15:
            {
               ActiveReferenceTree = ref15;
               break;
            }
         case 25:
            {
               ActiveReferenceTree = ref25;
               break;
            }
         case 32:
            {
               ActiveReferenceTree = ref32;
               break;
            }
         default:
            {
               ActiveReferenceTree = null;
               break;
            }
      }
   }

   /// <summary>
   /// Runs one frame of the whole tree. The agent and data are set on this tree only for the length
   /// of the call. TickActive stays true throughout, so a Reset that arrives from inside an action
   /// or delegate is delayed rather than run mid-frame. Node state such as the idx, init and rst
   /// flags lives on this instance. Dispatch goes through sender.TickAgent and reads
   /// sender.ActiveAgent, so when sender is not this tree, the sender's agent and delegates are the
   /// ones driven.
   /// </summary>
   public override Behave.Runtime.BehaveResult Tick( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
      TickActive = true;
      ActiveAgent = agent;
      ActiveData = data;
      LastTickTime = Behave.Runtime.Resources.Time;
      Behave.Runtime.BehaveResult result;
      // Tick44 is the root selector, and its result is the tree's result for this frame. A Running
      // result leaves node state in place for the next call.
      result = Tick44( sender );
      ActiveData = null;
      ActiveAgent = null;
      TickActive = false;
      // If Reset was called while Tick44 was on the stack, it only set ResetRequest. The reset is
      // carried out here, after TickActive is cleared, so the next frame starts from the first
      // branch even though this frame's result is still returned.
      if( ResetRequest ) {
         Reset( agent, sender, data );
      }
      return result;
   }

   /// <summary>
   /// Returns the whole tree to its start state. While a Tick is running it only sets ResetRequest
   /// and returns. Clearing idx fields and init flags while Tick44 and its children are still on
   /// the call stack would leave those calls working on state that no longer matches them. Tick
   /// performs the delayed reset when it finishes.
   /// </summary>
   public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data ) {
      if( TickActive ) {
         ResetRequest = true;
         return;
      }
      ResetRequest = false;
      ActiveAgent = agent;
      ActiveData = data;
      // Reset44 cascades through every composite down to the leaves. Only nodes whose rst flag is
      // set do any work, so actions that never ran in this cycle are not sent ResetAgent.
      Reset44( sender );
      ActiveData = null;
      ActiveAgent = null;
      // Puts back the same bookkeeping values the constructor sets, so a reset tree reports the
      // same state as a new one.
      LastTickedAction = 124;
      LastTickedDecorator = 130;
      ActiveContext = 16;
   }

   /// <summary>
   /// Handles a leaf tick for action id. ActiveID, TickInit and the string and float parameters are
   /// set on this tree for the length of the call, so the delegate or agent can read them.
   /// Afterwards they are cleared: ActiveID to -1, the string to empty and the float to 0. Because
   /// of this, one id can serve several nodes with different parameters. For example, id 77
   /// receives one text from Tick8 and another from Tick20.
   /// </summary>
   public override Behave.Runtime.BehaveResult TickAgent( int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter ) {
      
      // result starts at Success so that, when init is true but no init delegate is registered,
      // the tick step still runs. An init delegate that returns Failure ends the call with
      // Failure, and the tick step is skipped. Success or Running from the init delegate both fall
      // through to the tick step, whose result then replaces it.
      Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
      ActiveID = id;
      TickInit = init;
      ActiveStringParameter = stringParameter;
      ActiveFloatParameter = floatParameter;
      // Every case below follows the same init-then-tick pattern and differs only in which
      // delegate fields it reads. Case order has no effect because each case ends with break.
      switch( id ) {
         // Id 18 is ticked by Tick2 and Tick38, which pass different string parameters. For
         // example, on the first tick of Tick2 (init true), AIFAlwaysRunning is called if set, and
         // then ATFAlwaysRunning or, without it, the agent's Tick. Later ticks while the action is
         // Running skip the init call.
         case 18:
            {
               if( init ) {
                  if( AIFAlwaysRunning != null ) {
                     result = AIFAlwaysRunning( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFAlwaysRunning != null ) {
                  result = ATFAlwaysRunning( sender );
               } else {
                  // The fallback goes to the sender's ActiveAgent, not this tree's field. It is
                  // the same agent only when sender is this tree.
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 20 is ticked by Tick12 and Tick21. Both pass its result through unchanged, so a
         // Failure here fails the enclosing sequence.
         case 20:
            {
               if( init ) {
                  if( AIFBooleanFalse != null ) {
                     result = AIFBooleanFalse( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFBooleanFalse != null ) {
                  result = ATFBooleanFalse( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 24:
            {
               if( init ) {
                  if( AIFChaseTarget != null ) {
                     result = AIFChaseTarget( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFChaseTarget != null ) {
                  result = ATFChaseTarget( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 28 is ticked only by Tick23, the first step of branch 3. Its Failure ends that
         // branch at once.
         case 28:
            {
               if( init ) {
                  if( AIFCheckEnemyOnSight_HeroLast != null ) {
                     result = AIFCheckEnemyOnSight_HeroLast( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFCheckEnemyOnSight_HeroLast != null ) {
                  result = ATFCheckEnemyOnSight_HeroLast( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 91:
            {
               if( init ) {
                  if( AIFSetNextPath != null ) {
                     result = AIFSetNextPath( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetNextPath != null ) {
                  result = ATFSetNextPath( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 92:
            {
               if( init ) {
                  if( AIFSetNextPathToFastestPath != null ) {
                     result = AIFSetNextPathToFastestPath( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetNextPathToFastestPath != null ) {
                  result = ATFSetNextPathToFastestPath( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 123:
            {
               if( init ) {
                  if( AIFYsEternal != null ) {
                     result = AIFYsEternal( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFYsEternal != null ) {
                  result = ATFYsEternal( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 129:
            {
               if( init ) {
                  if( DIFWhileLoop != null ) {
                     result = DIFWhileLoop( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( DTFWhileLoop != null ) {
                  result = DTFWhileLoop( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 35:
            {
               if( init ) {
                  if( AIFEndLoop != null ) {
                     result = AIFEndLoop( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFEndLoop != null ) {
                  result = ATFEndLoop( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 38 is ticked by two separate nodes, Tick11 and Tick19. Each has its own init flag,
         // so the action restarts its init step for each node.
         case 38:
            {
               if( init ) {
                  if( AIFFinishHelpingHero != null ) {
                     result = AIFFinishHelpingHero( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFFinishHelpingHero != null ) {
                  result = ATFFinishHelpingHero( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 40:
            {
               if( init ) {
                  if( AIFIncrementPathIndex != null ) {
                     result = AIFIncrementPathIndex( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFIncrementPathIndex != null ) {
                  result = ATFIncrementPathIndex( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 53 is ticked only by Tick7, the guard at the start of branch 2.
         case 53:
            {
               if( init ) {
                  if( AIFIsNearHeroAbused != null ) {
                     result = AIFIsNearHeroAbused( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFIsNearHeroAbused != null ) {
                  result = ATFIsNearHeroAbused( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 55 is ticked by Tick30, which inverts it. Branch 4 therefore proceeds only when this
         // action fails.
         case 55:
            {
               if( init ) {
                  if( AIFIsOnFinalPath != null ) {
                     result = AIFIsOnFinalPath( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFIsOnFinalPath != null ) {
                  result = ATFIsOnFinalPath( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 57 is ticked by Tick0, which inverts it. Branch 1 therefore proceeds only when this
         // action fails.
         case 57:
            {
               if( init ) {
                  if( AIFIsSelfAttackAvailable != null ) {
                     result = AIFIsSelfAttackAvailable( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFIsSelfAttackAvailable != null ) {
                  result = ATFIsSelfAttackAvailable( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 59:
            {
               if( init ) {
                  if( AIFIsTargetAlive != null ) {
                     result = AIFIsTargetAlive( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFIsTargetAlive != null ) {
                  result = ATFIsTargetAlive( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 61:
            {
               if( init ) {
                  if( AIFIsTargetOnAttackRange != null ) {
                     result = AIFIsTargetOnAttackRange( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFIsTargetOnAttackRange != null ) {
                  result = ATFIsTargetOnAttackRange( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 62 is ticked by Tick10. Its Success satisfies selector Tick14 without running the
         // fallback Tick13.
         case 62:
            {
               if( init ) {
                  if( AIFIsTargetOnSightRange != null ) {
                     result = AIFIsTargetOnSightRange( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFIsTargetOnSightRange != null ) {
                  result = ATFIsTargetOnSightRange( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 70:
            {
               if( init ) {
                  if( AIFMoveToDestination != null ) {
                     result = AIFMoveToDestination( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFMoveToDestination != null ) {
                  result = ATFMoveToDestination( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 71:
            {
               if( init ) {
                  if( AIFNew_action != null ) {
                     result = AIFNew_action( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFNew_action != null ) {
                  result = ATFNew_action( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 72:
            {
               if( init ) {
                  if( AIFNormalAttack != null ) {
                     result = AIFNormalAttack( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFNormalAttack != null ) {
                  result = ATFNormalAttack( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 76 is ticked by Tick1 and Tick37, both with the string parameter Stand.
         case 76:
            {
               if( init ) {
                  if( AIFPlayAnim != null ) {
                     result = AIFPlayAnim( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFPlayAnim != null ) {
                  result = ATFPlayAnim( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 77 is ticked by Tick8 and Tick20. Each passes a different fixed text as the string
         // parameter.
         case 77:
            {
               if( init ) {
                  if( AIFPrintf != null ) {
                     result = AIFPrintf( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFPrintf != null ) {
                  result = ATFPrintf( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 79 is ticked only by Tick24, the second step of branch 3.
         case 79:
            {
               if( init ) {
                  if( AIFRecordCurrentPosition != null ) {
                     result = AIFRecordCurrentPosition( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFRecordCurrentPosition != null ) {
                  result = ATFRecordCurrentPosition( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 81 is ticked only by Tick9, the first step of sequence Tick18.
         case 81:
            {
               if( init ) {
                  if( AIFSetAbusingHeroAsTarget != null ) {
                     result = AIFSetAbusingHeroAsTarget( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetAbusingHeroAsTarget != null ) {
                  result = ATFSetAbusingHeroAsTarget( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 97 is ticked by two inverted watcher nodes, Tick34 and Tick41. A Success here fails
         // branch 4 or branch 5, depending on which branch is running.
         case 97:
            {
               if( init ) {
                  if( AIFSetTrueWhenEnemyOnSight_HeroLast != null ) {
                     result = AIFSetTrueWhenEnemyOnSight_HeroLast( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenEnemyOnSight_HeroLast != null ) {
                  result = ATFSetTrueWhenEnemyOnSight_HeroLast( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 102 is ticked by three inverted watcher nodes: Tick26, Tick33 and Tick40. They sit
         // in branches 3, 4 and 5, and each keeps its own init flag.
         case 102:
            {
               if( init ) {
                  if( AIFSetTrueWhenNearHeroBeenAbused != null ) {
                     result = AIFSetTrueWhenNearHeroBeenAbused( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenNearHeroBeenAbused != null ) {
                  result = ATFSetTrueWhenNearHeroBeenAbused( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 104 is ticked only by Tick42, an inverted watcher in branch 5.
         case 104:
            {
               if( init ) {
                  if( AIFSetTrueWhenOnFinalPath != null ) {
                     result = AIFSetTrueWhenOnFinalPath( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenOnFinalPath != null ) {
                  result = ATFSetTrueWhenOnFinalPath( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 105 is ticked only by Tick4, an inverted watcher in branch 1.
         case 105:
            {
               if( init ) {
                  if( AIFSetTrueWhenSelfAttackAvailable != null ) {
                     result = AIFSetTrueWhenSelfAttackAvailable( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenSelfAttackAvailable != null ) {
                  result = ATFSetTrueWhenSelfAttackAvailable( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 106 is ticked by the inverted watchers Tick16 (branch 2) and Tick27 (branch 3).
         case 106:
            {
               if( init ) {
                  if( AIFSetTrueWhenSelfAttackNotAvailable != null ) {
                     result = AIFSetTrueWhenSelfAttackNotAvailable( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenSelfAttackNotAvailable != null ) {
                  result = ATFSetTrueWhenSelfAttackNotAvailable( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 110:
            {
               if( init ) {
                  if( AIFSetTrueWhenTargetIsDead != null ) {
                     result = AIFSetTrueWhenTargetIsDead( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenTargetIsDead != null ) {
                  result = ATFSetTrueWhenTargetIsDead( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 111:
            {
               if( init ) {
                  if( AIFSetTrueWhenTargetOnAttackRange != null ) {
                     result = AIFSetTrueWhenTargetOnAttackRange( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenTargetOnAttackRange != null ) {
                  result = ATFSetTrueWhenTargetOnAttackRange( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 112:
            {
               if( init ) {
                  if( AIFSetTrueWhenTargetOutOfSightRange != null ) {
                     result = AIFSetTrueWhenTargetOutOfSightRange( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSetTrueWhenTargetOutOfSightRange != null ) {
                  result = ATFSetTrueWhenTargetOutOfSightRange( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         case 114:
            {
               if( init ) {
                  if( AIFStartLoop != null ) {
                     result = AIFStartLoop( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFStartLoop != null ) {
                  result = ATFStartLoop( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // Id 116 is ticked only by Tick31 in branch 4. It is not inverted, so its Failure fails
         // that branch.
         case 116:
            {
               if( init ) {
                  if( AIFSuperChecker != null ) {
                     result = AIFSuperChecker( sender );
                  }
                  if( result == BehaveResult.Failure ) {
                     break;
                  }
               }
               if( ATFSuperChecker != null ) {
                  result = ATFSuperChecker( sender );
               } else {
                  result = sender.ActiveAgent.Tick( sender );
               }
               break;
            }
         // An id with no case is logged and treated as Failure. The calling leaf node then resets
         // and passes that Failure up, or Success if the node inverts its result.
         default:
            {
               Behave.Runtime.Resources.LogError( "Tree evaluation error: Invalid ID: " + id );
               result = Behave.Runtime.BehaveResult.Failure;
               break;
            }
      }
      ActiveID = -1;
      ActiveStringParameter = string.Empty;
      ActiveFloatParameter = 0f;
      return result;
   }

   /// <summary>
   /// Reset counterpart of TickAgent. It calls the id's ARF delegate or else the sender's agent
   /// Reset, with the node's string and float parameters set for the length of the call. There is
   /// no default case, so an unknown id is ignored without any log.
   /// </summary>
   public override void ResetAgent( int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter ) {
      ActiveID = id;
      ActiveStringParameter = stringParameter;
      ActiveFloatParameter = floatParameter;
      switch( id ) {
         case 18:
            {
               if( ARFAlwaysRunning != null ) {
                  ARFAlwaysRunning( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 20:
            {
               if( ARFBooleanFalse != null ) {
                  ARFBooleanFalse( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 24:
            {
               if( ARFChaseTarget != null ) {
                  ARFChaseTarget( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 28:
            {
               if( ARFCheckEnemyOnSight_HeroLast != null ) {
                  ARFCheckEnemyOnSight_HeroLast( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 91:
            {
               if( ARFSetNextPath != null ) {
                  ARFSetNextPath( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 92:
            {
               if( ARFSetNextPathToFastestPath != null ) {
                  ARFSetNextPathToFastestPath( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 123:
            {
               if( ARFYsEternal != null ) {
                  ARFYsEternal( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 129:
            {
               if( DRFWhileLoop != null ) {
                  DRFWhileLoop( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 35:
            {
               if( ARFEndLoop != null ) {
                  ARFEndLoop( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 38:
            {
               if( ARFFinishHelpingHero != null ) {
                  ARFFinishHelpingHero( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 40:
            {
               if( ARFIncrementPathIndex != null ) {
                  ARFIncrementPathIndex( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 53:
            {
               if( ARFIsNearHeroAbused != null ) {
                  ARFIsNearHeroAbused( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 55:
            {
               if( ARFIsOnFinalPath != null ) {
                  ARFIsOnFinalPath( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 57:
            {
               if( ARFIsSelfAttackAvailable != null ) {
                  ARFIsSelfAttackAvailable( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 59:
            {
               if( ARFIsTargetAlive != null ) {
                  ARFIsTargetAlive( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 61:
            {
               if( ARFIsTargetOnAttackRange != null ) {
                  ARFIsTargetOnAttackRange( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 62:
            {
               if( ARFIsTargetOnSightRange != null ) {
                  ARFIsTargetOnSightRange( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 70:
            {
               if( ARFMoveToDestination != null ) {
                  ARFMoveToDestination( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 71:
            {
               if( ARFNew_action != null ) {
                  ARFNew_action( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 72:
            {
               if( ARFNormalAttack != null ) {
                  ARFNormalAttack( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 76:
            {
               if( ARFPlayAnim != null ) {
                  ARFPlayAnim( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 77:
            {
               if( ARFPrintf != null ) {
                  ARFPrintf( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 79:
            {
               if( ARFRecordCurrentPosition != null ) {
                  ARFRecordCurrentPosition( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 81:
            {
               if( ARFSetAbusingHeroAsTarget != null ) {
                  ARFSetAbusingHeroAsTarget( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 97:
            {
               if( ARFSetTrueWhenEnemyOnSight_HeroLast != null ) {
                  ARFSetTrueWhenEnemyOnSight_HeroLast( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 102:
            {
               if( ARFSetTrueWhenNearHeroBeenAbused != null ) {
                  ARFSetTrueWhenNearHeroBeenAbused( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 104:
            {
               if( ARFSetTrueWhenOnFinalPath != null ) {
                  ARFSetTrueWhenOnFinalPath( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 105:
            {
               if( ARFSetTrueWhenSelfAttackAvailable != null ) {
                  ARFSetTrueWhenSelfAttackAvailable( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 106:
            {
               if( ARFSetTrueWhenSelfAttackNotAvailable != null ) {
                  ARFSetTrueWhenSelfAttackNotAvailable( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 110:
            {
               if( ARFSetTrueWhenTargetIsDead != null ) {
                  ARFSetTrueWhenTargetIsDead( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 111:
            {
               if( ARFSetTrueWhenTargetOnAttackRange != null ) {
                  ARFSetTrueWhenTargetOnAttackRange( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 112:
            {
               if( ARFSetTrueWhenTargetOutOfSightRange != null ) {
                  ARFSetTrueWhenTargetOutOfSightRange( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 114:
            {
               if( ARFStartLoop != null ) {
                  ARFStartLoop( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
         case 116:
            {
               if( ARFSuperChecker != null ) {
                  ARFSuperChecker( sender );
               } else {
                  sender.ActiveAgent.Reset( sender );
               }
               break;
            }
      }
      
      ActiveID = -1;
      ActiveStringParameter = string.Empty;
      ActiveFloatParameter = 0f;
   }

   /// <summary>
   /// Stores a delegate in the init slot for one action id, replacing whatever was there. Passing
   /// null empties the slot, which later makes TickAgent skip the init step for that id. Returns
   /// false and stores nothing for an id outside the 34 handled here.
   /// </summary>
   public override bool SetInitForward( int id, Behave.Runtime.TickForward forward ) {
      switch( id ) {
         case 18:
            {
               AIFAlwaysRunning = forward;
               break;
            }
         case 20:
            {
               AIFBooleanFalse = forward;
               break;
            }
         case 24:
            {
               AIFChaseTarget = forward;
               break;
            }
         case 28:
            {
               AIFCheckEnemyOnSight_HeroLast = forward;
               break;
            }
         case 35:
            {
               AIFEndLoop = forward;
               break;
            }
         case 38:
            {
               AIFFinishHelpingHero = forward;
               break;
            }
         case 40:
            {
               AIFIncrementPathIndex = forward;
               break;
            }
         case 53:
            {
               AIFIsNearHeroAbused = forward;
               break;
            }
         case 55:
            {
               AIFIsOnFinalPath = forward;
               break;
            }
         case 57:
            {
               AIFIsSelfAttackAvailable = forward;
               break;
            }
         case 59:
            {
               AIFIsTargetAlive = forward;
               break;
            }
         case 61:
            {
               AIFIsTargetOnAttackRange = forward;
               break;
            }
         case 62:
            {
               AIFIsTargetOnSightRange = forward;
               break;
            }
         case 70:
            {
               AIFMoveToDestination = forward;
               break;
            }
         case 71:
            {
               AIFNew_action = forward;
               break;
            }
         case 72:
            {
               AIFNormalAttack = forward;
               break;
            }
         case 76:
            {
               AIFPlayAnim = forward;
               break;
            }
         case 77:
            {
               AIFPrintf = forward;
               break;
            }
         case 79:
            {
               AIFRecordCurrentPosition = forward;
               break;
            }
         case 81:
            {
               AIFSetAbusingHeroAsTarget = forward;
               break;
            }
         case 91:
            {
               AIFSetNextPath = forward;
               break;
            }
         case 92:
            {
               AIFSetNextPathToFastestPath = forward;
               break;
            }
         case 97:
            {
               AIFSetTrueWhenEnemyOnSight_HeroLast = forward;
               break;
            }
         case 102:
            {
               AIFSetTrueWhenNearHeroBeenAbused = forward;
               break;
            }
         case 104:
            {
               AIFSetTrueWhenOnFinalPath = forward;
               break;
            }
         case 105:
            {
               AIFSetTrueWhenSelfAttackAvailable = forward;
               break;
            }
         case 106:
            {
               AIFSetTrueWhenSelfAttackNotAvailable = forward;
               break;
            }
         case 110:
            {
               AIFSetTrueWhenTargetIsDead = forward;
               break;
            }
         case 111:
            {
               AIFSetTrueWhenTargetOnAttackRange = forward;
               break;
            }
         case 112:
            {
               AIFSetTrueWhenTargetOutOfSightRange = forward;
               break;
            }
         case 114:
            {
               AIFStartLoop = forward;
               break;
            }
         case 116:
            {
               AIFSuperChecker = forward;
               break;
            }
         case 123:
            {
               AIFYsEternal = forward;
               break;
            }
         case 129:
            {
               DIFWhileLoop = forward;
               break;
            }
         default:
            {
               return false;
            }
      }
      return true;
   }

   /// <summary>
   /// Same as SetInitForward, but for the per-tick slot. An empty tick slot makes TickAgent fall
   /// back to sender.ActiveAgent.Tick.
   /// </summary>
   public override bool SetTickForward( int id, Behave.Runtime.TickForward forward ) {
      switch( id ) {
         case 18:
            {
               ATFAlwaysRunning = forward;
               break;
            }
         case 20:
            {
               ATFBooleanFalse = forward;
               break;
            }
         case 24:
            {
               ATFChaseTarget = forward;
               break;
            }
         case 28:
            {
               ATFCheckEnemyOnSight_HeroLast = forward;
               break;
            }
         case 35:
            {
               ATFEndLoop = forward;
               break;
            }
         case 38:
            {
               ATFFinishHelpingHero = forward;
               break;
            }
         case 40:
            {
               ATFIncrementPathIndex = forward;
               break;
            }
         case 53:
            {
               ATFIsNearHeroAbused = forward;
               break;
            }
         case 55:
            {
               ATFIsOnFinalPath = forward;
               break;
            }
         case 57:
            {
               ATFIsSelfAttackAvailable = forward;
               break;
            }
         case 59:
            {
               ATFIsTargetAlive = forward;
               break;
            }
         case 61:
            {
               ATFIsTargetOnAttackRange = forward;
               break;
            }
         case 62:
            {
               ATFIsTargetOnSightRange = forward;
               break;
            }
         case 70:
            {
               ATFMoveToDestination = forward;
               break;
            }
         case 71:
            {
               ATFNew_action = forward;
               break;
            }
         case 72:
            {
               ATFNormalAttack = forward;
               break;
            }
         case 76:
            {
               ATFPlayAnim = forward;
               break;
            }
         case 77:
            {
               ATFPrintf = forward;
               break;
            }
         case 79:
            {
               ATFRecordCurrentPosition = forward;
               break;
            }
         case 81:
            {
               ATFSetAbusingHeroAsTarget = forward;
               break;
            }
         case 91:
            {
               ATFSetNextPath = forward;
               break;
            }
         case 92:
            {
               ATFSetNextPathToFastestPath = forward;
               break;
            }
         case 97:
            {
               ATFSetTrueWhenEnemyOnSight_HeroLast = forward;
               break;
            }
         case 102:
            {
               ATFSetTrueWhenNearHeroBeenAbused = forward;
               break;
            }
         case 104:
            {
               ATFSetTrueWhenOnFinalPath = forward;
               break;
            }
         case 105:
            {
               ATFSetTrueWhenSelfAttackAvailable = forward;
               break;
            }
         case 106:
            {
               ATFSetTrueWhenSelfAttackNotAvailable = forward;
               break;
            }
         case 110:
            {
               ATFSetTrueWhenTargetIsDead = forward;
               break;
            }
         case 111:
            {
               ATFSetTrueWhenTargetOnAttackRange = forward;
               break;
            }
         case 112:
            {
               ATFSetTrueWhenTargetOutOfSightRange = forward;
               break;
            }
         case 114:
            {
               ATFStartLoop = forward;
               break;
            }
         case 116:
            {
               ATFSuperChecker = forward;
               break;
            }
         case 123:
            {
               ATFYsEternal = forward;
               break;
            }
         case 129:
            {
               DTFWhileLoop = forward;
               break;
            }
         default:
            {
               return false;
            }
      }
      return true;
   }

   /// <summary>
   /// Same pattern for the reset slot. An empty slot makes ResetAgent fall back to
   /// sender.ActiveAgent.Reset.
   /// </summary>
   public override bool SetResetForward( int id, Behave.Runtime.ResetForward forward ) {
      switch( id ) {
         case 18:
            {
               ARFAlwaysRunning = forward;
               break;
            }
         case 20:
            {
               ARFBooleanFalse = forward;
               break;
            }
         case 24:
            {
               ARFChaseTarget = forward;
               break;
            }
         case 28:
            {
               ARFCheckEnemyOnSight_HeroLast = forward;
               break;
            }
         case 35:
            {
               ARFEndLoop = forward;
               break;
            }
         case 38:
            {
               ARFFinishHelpingHero = forward;
               break;
            }
         case 40:
            {
               ARFIncrementPathIndex = forward;
               break;
            }
         case 53:
            {
               ARFIsNearHeroAbused = forward;
               break;
            }
         case 55:
            {
               ARFIsOnFinalPath = forward;
               break;
            }
         case 57:
            {
               ARFIsSelfAttackAvailable = forward;
               break;
            }
         case 59:
            {
               ARFIsTargetAlive = forward;
               break;
            }
         case 61:
            {
               ARFIsTargetOnAttackRange = forward;
               break;
            }
         case 62:
            {
               ARFIsTargetOnSightRange = forward;
               break;
            }
         case 70:
            {
               ARFMoveToDestination = forward;
               break;
            }
         case 71:
            {
               ARFNew_action = forward;
               break;
            }
         case 72:
            {
               ARFNormalAttack = forward;
               break;
            }
         case 76:
            {
               ARFPlayAnim = forward;
               break;
            }
         case 77:
            {
               ARFPrintf = forward;
               break;
            }
         case 79:
            {
               ARFRecordCurrentPosition = forward;
               break;
            }
         case 81:
            {
               ARFSetAbusingHeroAsTarget = forward;
               break;
            }
         case 91:
            {
               ARFSetNextPath = forward;
               break;
            }
         case 92:
            {
               ARFSetNextPathToFastestPath = forward;
               break;
            }
         case 97:
            {
               ARFSetTrueWhenEnemyOnSight_HeroLast = forward;
               break;
            }
         case 102:
            {
               ARFSetTrueWhenNearHeroBeenAbused = forward;
               break;
            }
         case 104:
            {
               ARFSetTrueWhenOnFinalPath = forward;
               break;
            }
         case 105:
            {
               ARFSetTrueWhenSelfAttackAvailable = forward;
               break;
            }
         case 106:
            {
               ARFSetTrueWhenSelfAttackNotAvailable = forward;
               break;
            }
         case 110:
            {
               ARFSetTrueWhenTargetIsDead = forward;
               break;
            }
         case 111:
            {
               ARFSetTrueWhenTargetOnAttackRange = forward;
               break;
            }
         case 112:
            {
               ARFSetTrueWhenTargetOutOfSightRange = forward;
               break;
            }
         case 114:
            {
               ARFStartLoop = forward;
               break;
            }
         case 116:
            {
               ARFSuperChecker = forward;
               break;
            }
         case 123:
            {
               ARFYsEternal = forward;
               break;
            }
         case 129:
            {
               DRFWhileLoop = forward;
               break;
            }
         default:
            {
               return false;
            }
      }
      return true;
   }

   /// <summary>
   /// Passes every one of the 102 delegate fields, 34 ids times three slots, by ref to
   /// Resources.ClearDelegate with the same target. The helper can therefore change each field in
   /// place. Any field added to the class must be added here as well to be covered.
   /// </summary>
   public override void ResetForwards( object target ) {
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFAlwaysRunning, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFAlwaysRunning, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFAlwaysRunning, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFBooleanFalse, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFBooleanFalse, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFBooleanFalse, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFChaseTarget, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFChaseTarget, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFChaseTarget, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFCheckEnemyOnSight_HeroLast, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFCheckEnemyOnSight_HeroLast, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFCheckEnemyOnSight_HeroLast, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFEndLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFEndLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFEndLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFFinishHelpingHero, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFFinishHelpingHero, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFFinishHelpingHero, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFIncrementPathIndex, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFIncrementPathIndex, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFIncrementPathIndex, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFIsNearHeroAbused, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFIsNearHeroAbused, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFIsNearHeroAbused, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFIsOnFinalPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFIsOnFinalPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFIsOnFinalPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFIsSelfAttackAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFIsSelfAttackAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFIsSelfAttackAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFIsTargetAlive, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFIsTargetAlive, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFIsTargetAlive, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFIsTargetOnAttackRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFIsTargetOnAttackRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFIsTargetOnAttackRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFIsTargetOnSightRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFIsTargetOnSightRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFIsTargetOnSightRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFMoveToDestination, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFMoveToDestination, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFMoveToDestination, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFNew_action, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFNew_action, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFNew_action, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFNormalAttack, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFNormalAttack, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFNormalAttack, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFPlayAnim, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFPlayAnim, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFPlayAnim, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFPrintf, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFPrintf, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFPrintf, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFRecordCurrentPosition, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFRecordCurrentPosition, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFRecordCurrentPosition, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetAbusingHeroAsTarget, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetAbusingHeroAsTarget, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetAbusingHeroAsTarget, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetNextPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetNextPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetNextPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetNextPathToFastestPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetNextPathToFastestPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetNextPathToFastestPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenEnemyOnSight_HeroLast, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenEnemyOnSight_HeroLast, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenEnemyOnSight_HeroLast, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenNearHeroBeenAbused, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenNearHeroBeenAbused, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenNearHeroBeenAbused, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenOnFinalPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenOnFinalPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenOnFinalPath, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenSelfAttackAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenSelfAttackAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenSelfAttackAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenSelfAttackNotAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenSelfAttackNotAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenSelfAttackNotAvailable, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenTargetIsDead, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenTargetIsDead, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenTargetIsDead, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenTargetOnAttackRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenTargetOnAttackRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenTargetOnAttackRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSetTrueWhenTargetOutOfSightRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSetTrueWhenTargetOutOfSightRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSetTrueWhenTargetOutOfSightRange, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFStartLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFStartLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFStartLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSuperChecker, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSuperChecker, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSuperChecker, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFYsEternal, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFYsEternal, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFYsEternal, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileLoop, target );
      Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileLoop, target );
   }

   /// <summary>
   /// Binds delegates by name from target for each of the 34 ids, through the base class. Each name
   /// is the entry name followed by Action, or by Decorator for id 129. A null target does nothing
   /// and leaves existing slots as they are.
   /// </summary>
   public override void ReflectForwards( object target ) {
      if( target != null ) {
         base.ReflectForwards( target, 18, "AlwaysRunningAction" );
         base.ReflectForwards( target, 20, "BooleanFalseAction" );
         base.ReflectForwards( target, 24, "ChaseTargetAction" );
         base.ReflectForwards( target, 28, "CheckEnemyOnSight_HeroLastAction" );
         base.ReflectForwards( target, 35, "EndLoopAction" );
         base.ReflectForwards( target, 38, "FinishHelpingHeroAction" );
         base.ReflectForwards( target, 40, "IncrementPathIndexAction" );
         base.ReflectForwards( target, 53, "IsNearHeroAbusedAction" );
         base.ReflectForwards( target, 55, "IsOnFinalPathAction" );
         base.ReflectForwards( target, 57, "IsSelfAttackAvailableAction" );
         base.ReflectForwards( target, 59, "IsTargetAliveAction" );
         base.ReflectForwards( target, 61, "IsTargetOnAttackRangeAction" );
         base.ReflectForwards( target, 62, "IsTargetOnSightRangeAction" );
         base.ReflectForwards( target, 70, "MoveToDestinationAction" );
         base.ReflectForwards( target, 71, "New_actionAction" );
         base.ReflectForwards( target, 72, "NormalAttackAction" );
         base.ReflectForwards( target, 76, "PlayAnimAction" );
         base.ReflectForwards( target, 77, "PrintfAction" );
         base.ReflectForwards( target, 79, "RecordCurrentPositionAction" );
         base.ReflectForwards( target, 81, "SetAbusingHeroAsTargetAction" );
         base.ReflectForwards( target, 91, "SetNextPathAction" );
         base.ReflectForwards( target, 92, "SetNextPathToFastestPathAction" );
         base.ReflectForwards( target, 97, "SetTrueWhenEnemyOnSight_HeroLastAction" );
         base.ReflectForwards( target, 102, "SetTrueWhenNearHeroBeenAbusedAction" );
         base.ReflectForwards( target, 104, "SetTrueWhenOnFinalPathAction" );
         base.ReflectForwards( target, 105, "SetTrueWhenSelfAttackAvailableAction" );
         base.ReflectForwards( target, 106, "SetTrueWhenSelfAttackNotAvailableAction" );
         base.ReflectForwards( target, 110, "SetTrueWhenTargetIsDeadAction" );
         base.ReflectForwards( target, 111, "SetTrueWhenTargetOnAttackRangeAction" );
         base.ReflectForwards( target, 112, "SetTrueWhenTargetOutOfSightRangeAction" );
         base.ReflectForwards( target, 114, "StartLoopAction" );
         base.ReflectForwards( target, 116, "SuperCheckerAction" );
         base.ReflectForwards( target, 123, "YsEternalAction" );
         base.ReflectForwards( target, 129, "WhileLoopDecorator" );
      }
   }

   /// <summary>
   /// Leaf node 0, the first child of sequence Tick6. It ticks action 57 and inverts a finished
   /// result: Success from the action becomes Failure and ends branch 1, and Failure becomes
   /// Success and lets Tick6 go on. Running passes through unchanged. Every leaf below follows this
   /// shape. Some pass the result straight through instead of inverting, and some pass a fixed
   /// string parameter.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick0( Behave.Runtime.Tree sender ) {
      rst0 = true;
      SetActiveComponent( 0 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 57, init0, sender, string.Empty, 0f );
      // This is stored on sender after the call because TickAgent sets ActiveID back to -1 before
      // it returns. LastTickedAction is what still names the action afterwards.
      sender.LastTickedAction = 57;
      // Running leaves init0 false, so the next frame's TickAgent skips the init delegate and just
      // continues the action. Success or Failure sets it true, so any later run starts with init
      // again.
      init0 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            // Resetting as soon as the action finishes calls ResetAgent(57) and clears rst0. A
            // later cascade from Tick6 or the root then finds rst0 false and does not reset the
            // action a second time.
            Reset0( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset0( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets init0 back to true and lets the action reset through its ARF slot or the agent. This
   /// does nothing if node 0 has not been ticked since its last reset. Every leaf ResetN below
   /// follows this shape and repeats the same id and string parameter that its TickN passes.
   /// </summary>
   private void Reset0( Behave.Runtime.Tree sender ) {
      if( !rst0 ) {
         return;
      }
      init0 = true;
      sender.ResetAgent( 57, sender, string.Empty, 0f );
      rst0 = false;
   }

   /// <summary>
   /// First child of Tick3. It ticks action 76 with the string parameter Stand and passes the
   /// result through. Reset1 sends the same parameter, so the reset sees what the tick saw.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick1( Behave.Runtime.Tree sender ) {
      rst1 = true;
      SetActiveComponent( 1 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 76, init1, sender, "Stand", 0f );
      sender.LastTickedAction = 76;
      init1 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset1( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset1( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset1( Behave.Runtime.Tree sender ) {
      if( !rst1 ) {
         return;
      }
      init1 = true;
      sender.ResetAgent( 76, sender, "Stand", 0f );
      rst1 = false;
   }

   /// <summary>
   /// Second child of Tick3. It ticks action 18 with its own fixed string parameter. Tick38 ticks
   /// the same id with an empty string, and TickAgent passes each node's parameter separately.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick2( Behave.Runtime.Tree sender ) {
      rst2 = true;
      SetActiveComponent( 2 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 18, init2, sender, @"`", 0f );
      sender.LastTickedAction = 18;
      init2 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset2( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset2( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset2( Behave.Runtime.Tree sender ) {
      if( !rst2 ) {
         return;
      }
      init2 = true;
      sender.ResetAgent( 18, sender, @"`", 0f );
      rst2 = false;
   }

   /// <summary>
   /// A sequence over Tick1 and then Tick2, with its result inverted. It reports Failure only when
   /// both children succeed, and Success as soon as either child fails. Running from a child passes
   /// through. For example, if Tick1 succeeds, idx3 becomes 1 and Tick3 re-enters itself to tick
   /// Tick2 in the same frame. If Tick2 then returns Running, Tick3 returns Running, and the next
   /// frame starts straight at Tick2.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick3( Behave.Runtime.Tree sender ) {
      rst3 = true;
      SetActiveComponent( 3 );
      Behave.Runtime.BehaveResult result;
      switch( idx3 ) {
         case 0: {
            result = Tick1( sender );
            break;
         }
         case 1: {
            result = Tick2( sender );
            break;
         }
         // An index past both children is handled like a finished sequence, which this inverted
         // node reports as Failure after resetting.
         default: {
            Reset3( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            // idx3 is raised before the re-entry, so the recursive call picks the next child.
            // Reaching 2 means both children succeeded, which this node turns into Failure.
            index = ( idx3 += 1 );
            if( index >= 2 ) {
               Reset3( sender );
               return Behave.Runtime.BehaveResult.Failure;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick3( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick3( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         // A child's Failure ends the sequence early. Because this node is inverted, that becomes
         // Success, which marks comp5_0 done in the parallel above.
         case Behave.Runtime.BehaveResult.Failure: {
            Reset3( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets the index back to the first child and cascades to both children. Each child reset does
   /// nothing unless that child ran since its last reset.
   /// </summary>
   private void Reset3( Behave.Runtime.Tree sender ) {
      if( !rst3 ) {
         return;
      }
      idx3 = 0;
      Reset1( sender );
      Reset2( sender );
      rst3 = false;
   }

   /// <summary>
   /// Inverted watcher for action 105 inside parallel Tick5. Failure from 105 becomes Success,
   /// which marks comp5_1 done, so Tick4 is not ticked again until Tick5 resets. Success from 105
   /// becomes Failure and fails the whole parallel, and with it branch 1.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick4( Behave.Runtime.Tree sender ) {
      rst4 = true;
      SetActiveComponent( 4 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 105, init4, sender, string.Empty, 0f );
      sender.LastTickedAction = 105;
      init4 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset4( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset4( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset4( Behave.Runtime.Tree sender ) {
      if( !rst4 ) {
         return;
      }
      init4 = true;
      sender.ResetAgent( 105, sender, string.Empty, 0f );
      rst4 = false;
   }

   /// <summary>
   /// A parallel over Tick3 and Tick4. Each frame, every child not yet marked done is ticked, in
   /// order. Both are ticked even if the first fails in that frame. Any Failure resets the node and
   /// fails it. It succeeds only when both comp flags are set, and otherwise returns Running. For
   /// example, if Tick3 returns Running and Tick4 returns Success, comp5_1 is set and the result is
   /// Running. The next frame ticks only Tick3.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick5( Behave.Runtime.Tree sender ) {
      rst5 = true;
      SetActiveComponent( 5 );
      bool failed = false;
      if( !comp5_0 ) {
         switch( Tick3( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp5_0 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp5_1 ) {
         switch( Tick4( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp5_1 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      // Failure is checked before completion. A frame in which one child finishes its part and the
      // other fails still ends in Failure, and the reset clears the done flag that was just set.
      if( failed ) {
         Reset5( sender );
         return Behave.Runtime.BehaveResult.Failure;
      }
      if( comp5_0 && comp5_1 ) {
         Reset5( sender );
         return Behave.Runtime.BehaveResult.Success;
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset5( Behave.Runtime.Tree sender ) {
      if( !rst5 ) {
         return;
      }
      comp5_0 = false;
      comp5_1 = false;
      Reset3( sender );
      Reset4( sender );
      rst5 = false;
   }

   /// <summary>
   /// Branch 1 of the root, a sequence of Tick0 and then parallel Tick5. The parallel only starts
   /// once Tick0 succeeds, which means action 57 failed. If either step fails, Tick6 resets and
   /// fails, and the root moves on to branch 2 within the same frame.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick6( Behave.Runtime.Tree sender ) {
      rst6 = true;
      SetActiveComponent( 6 );
      Behave.Runtime.BehaveResult result;
      switch( idx6 ) {
         case 0: {
            result = Tick0( sender );
            break;
         }
         case 1: {
            result = Tick5( sender );
            break;
         }
         // An index past both children counts as a finished sequence, so the branch reports
         // Success after resetting.
         default: {
            Reset6( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            // For example, if Tick0 succeeds, idx6 becomes 1 and the re-entered Tick6 starts
            // parallel Tick5 in the same frame. If Tick5 also succeeds, idx6 reaches 2 and the
            // branch, and then the root, succeed.
            index = ( idx6 += 1 );
            if( index >= 2 ) {
               Reset6( sender );
               return Behave.Runtime.BehaveResult.Success;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick6( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick6( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset6( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets the branch back to its first step and cascades to Tick0 and Tick5. Tick5 in turn resets
   /// Tick3 and Tick4 only if they ran.
   /// </summary>
   private void Reset6( Behave.Runtime.Tree sender ) {
      if( !rst6 ) {
         return;
      }
      idx6 = 0;
      Reset0( sender );
      Reset5( sender );
      rst6 = false;
   }

   /// <summary>
   /// First step of branch 2. It ticks action 53 and passes the result through, so a Failure here
   /// fails Tick22 at once and sends the root to branch 3.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick7( Behave.Runtime.Tree sender ) {
      rst7 = true;
      SetActiveComponent( 7 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 53, init7, sender, string.Empty, 0f );
      sender.LastTickedAction = 53;
      init7 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset7( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset7( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset7( Behave.Runtime.Tree sender ) {
      if( !rst7 ) {
         return;
      }
      init7 = true;
      sender.ResetAgent( 53, sender, string.Empty, 0f );
      rst7 = false;
   }

   /// <summary>
   /// Second step of branch 2. It ticks action 77 with the text OurHeroBeenAbused as its string
   /// parameter.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick8( Behave.Runtime.Tree sender ) {
      rst8 = true;
      SetActiveComponent( 8 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 77, init8, sender, @"OurHeroBeenAbused", 0f );
      sender.LastTickedAction = 77;
      init8 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset8( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset8( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset8( Behave.Runtime.Tree sender ) {
      if( !rst8 ) {
         return;
      }
      init8 = true;
      sender.ResetAgent( 77, sender, @"OurHeroBeenAbused", 0f );
      rst8 = false;
   }

   /// <summary>
   /// First step of sequence Tick18. It ticks action 81 and passes the result through.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick9( Behave.Runtime.Tree sender ) {
      rst9 = true;
      SetActiveComponent( 9 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 81, init9, sender, string.Empty, 0f );
      sender.LastTickedAction = 81;
      init9 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset9( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset9( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset9( Behave.Runtime.Tree sender ) {
      if( !rst9 ) {
         return;
      }
      init9 = true;
      sender.ResetAgent( 81, sender, string.Empty, 0f );
      rst9 = false;
   }

   /// <summary>
   /// First choice of selector Tick14. It ticks action 62. Success here ends the selector with
   /// Success and Tick13 is not run. Failure makes the selector try Tick13 in the same frame.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick10( Behave.Runtime.Tree sender ) {
      rst10 = true;
      SetActiveComponent( 10 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 62, init10, sender, string.Empty, 0f );
      sender.LastTickedAction = 62;
      init10 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset10( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset10( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset10( Behave.Runtime.Tree sender ) {
      if( !rst10 ) {
         return;
      }
      init10 = true;
      sender.ResetAgent( 62, sender, string.Empty, 0f );
      rst10 = false;
   }

   /// <summary>
   /// First step of Tick13. It ticks action 38. Tick19 ticks the same id as a separate node with
   /// its own init19 and rst19 flags.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick11( Behave.Runtime.Tree sender ) {
      rst11 = true;
      SetActiveComponent( 11 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 38, init11, sender, string.Empty, 0f );
      sender.LastTickedAction = 38;
      init11 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset11( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset11( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset11( Behave.Runtime.Tree sender ) {
      if( !rst11 ) {
         return;
      }
      init11 = true;
      sender.ResetAgent( 38, sender, string.Empty, 0f );
      rst11 = false;
   }

   /// <summary>
   /// Second step of Tick13. It ticks action 20 and passes its result straight through, so the
   /// selector's fallback succeeds only if action 20 succeeds.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick12( Behave.Runtime.Tree sender ) {
      rst12 = true;
      SetActiveComponent( 12 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 20, init12, sender, string.Empty, 0f );
      sender.LastTickedAction = 20;
      init12 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset12( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset12( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset12( Behave.Runtime.Tree sender ) {
      if( !rst12 ) {
         return;
      }
      init12 = true;
      sender.ResetAgent( 20, sender, string.Empty, 0f );
      rst12 = false;
   }

   /// <summary>
   /// A sequence of Tick11 and then Tick12. It serves as the fallback of selector Tick14 and runs
   /// only after action 62 has failed.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick13( Behave.Runtime.Tree sender ) {
      rst13 = true;
      SetActiveComponent( 13 );
      Behave.Runtime.BehaveResult result;
      switch( idx13 ) {
         case 0: {
            result = Tick11( sender );
            break;
         }
         case 1: {
            result = Tick12( sender );
            break;
         }
         // An index past both children counts as a finished sequence, so this reports Success
         // after resetting.
         default: {
            Reset13( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            index = ( idx13 += 1 );
            if( index >= 2 ) {
               Reset13( sender );
               return Behave.Runtime.BehaveResult.Success;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick13( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick13( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset13( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset13( Behave.Runtime.Tree sender ) {
      if( !rst13 ) {
         return;
      }
      idx13 = 0;
      Reset11( sender );
      Reset12( sender );
      rst13 = false;
   }

   /// <summary>
   /// A selector that tries Tick10 and, if it fails, moves to Tick13 in the same frame. Success
   /// from either child ends it with Success, and Failure of both ends it with Failure. For
   /// example, if Tick10 fails, idx14 becomes 1 and the re-entry ticks Tick13. If Tick13 also
   /// fails, idx14 becomes 2, and the node resets and fails. That fails Tick18 and branch 2.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick14( Behave.Runtime.Tree sender ) {
      rst14 = true;
      SetActiveComponent( 14 );
      Behave.Runtime.BehaveResult result;
      switch( idx14 ) {
         case 0: {
            result = Tick10( sender );
            break;
         }
         case 1: {
            result = Tick13( sender );
            break;
         }
         default: {
            Reset14( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      int index;
      switch( result ) {
         // Unlike the sequences in this tree, Failure is the result that raises the index here.
         case Behave.Runtime.BehaveResult.Failure: {
            index = ( idx14 += 1 );
            if( index >= 2 ) {
               Reset14( sender );
               return Behave.Runtime.BehaveResult.Failure;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick14( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick14( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         // The first child to succeed ends the selector. Tick13 is therefore never ticked when
         // Tick10 succeeds.
         case Behave.Runtime.BehaveResult.Success: {
            Reset14( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets the selector back to its first choice and cascades to Tick10 and Tick13.
   /// </summary>
   private void Reset14( Behave.Runtime.Tree sender ) {
      if( !rst14 ) {
         return;
      }
      idx14 = 0;
      Reset10( sender );
      Reset13( sender );
      rst14 = false;
   }

   /// <summary>
   /// Reference node. It ticks its own BTUnitAIT2 instance with the sender's current agent and
   /// data, passes sender on, and inverts the result. The sub-tree's Success fails parallel Tick17,
   /// and its Failure marks the node done. Running passes through.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick15( Behave.Runtime.Tree sender ) {
      rst15 = true;
      SetActiveComponent( 15 );
      switch( ref15.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset15( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset15( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Resets the owned sub-tree with the sender's current agent and data. This is skipped if node
   /// 15 has not been ticked since its last reset.
   /// </summary>
   private void Reset15( Behave.Runtime.Tree sender ) {
      if( !rst15 ) {
         return;
      }
      ref15.Reset( sender.ActiveAgent, sender, sender.ActiveData );
      rst15 = false;
   }

   /// <summary>
   /// Inverted watcher for action 106 inside parallel Tick17. Success from the action fails the
   /// parallel and, through Tick18, the whole of branch 2.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick16( Behave.Runtime.Tree sender ) {
      rst16 = true;
      SetActiveComponent( 16 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 106, init16, sender, string.Empty, 0f );
      sender.LastTickedAction = 106;
      init16 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset16( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset16( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset16( Behave.Runtime.Tree sender ) {
      if( !rst16 ) {
         return;
      }
      init16 = true;
      sender.ResetAgent( 106, sender, string.Empty, 0f );
      rst16 = false;
   }

   /// <summary>
   /// A parallel of sub-tree node Tick15 and watcher Tick16, using the same pattern as Tick5. It
   /// fails as soon as the sub-tree succeeds or action 106 succeeds. It succeeds only after both
   /// have failed, whether in the same frame or in different frames.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick17( Behave.Runtime.Tree sender ) {
      rst17 = true;
      SetActiveComponent( 17 );
      bool failed = false;
      if( !comp17_0 ) {
         switch( Tick15( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp17_0 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp17_1 ) {
         switch( Tick16( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp17_1 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( failed ) {
         Reset17( sender );
         return Behave.Runtime.BehaveResult.Failure;
      }
      if( comp17_0 && comp17_1 ) {
         Reset17( sender );
         return Behave.Runtime.BehaveResult.Success;
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset17( Behave.Runtime.Tree sender ) {
      if( !rst17 ) {
         return;
      }
      comp17_0 = false;
      comp17_1 = false;
      Reset15( sender );
      Reset16( sender );
      rst17 = false;
   }

   /// <summary>
   /// The third step of branch 2, a sequence of three: Tick9, then selector Tick14, then parallel
   /// Tick17. It completes when idx18 reaches 3. A Failure at any step fails it, and with it branch
   /// 2.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick18( Behave.Runtime.Tree sender ) {
      rst18 = true;
      SetActiveComponent( 18 );
      Behave.Runtime.BehaveResult result;
      switch( idx18 ) {
         case 0: {
            result = Tick9( sender );
            break;
         }
         case 1: {
            result = Tick14( sender );
            break;
         }
         case 2: {
            result = Tick17( sender );
            break;
         }
         default: {
            Reset18( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            // For example, if Tick9 succeeds, idx18 becomes 1 and the re-entry ticks Tick14. If
            // Tick14 succeeds, idx18 becomes 2 and Tick17 starts in the same frame. If Tick17
            // returns Running, idx18 stays at 2 for the next frame.
            index = ( idx18 += 1 );
            if( index >= 3 ) {
               Reset18( sender );
               return Behave.Runtime.BehaveResult.Success;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick18( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick18( sender );
            }
            if( ( index - 1 ) == 2 ) {
               return Tick18( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset18( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Cascades to all three children, including the nested selector and parallel, whose own resets
   /// reach their leaves and sub-tree.
   /// </summary>
   private void Reset18( Behave.Runtime.Tree sender ) {
      if( !rst18 ) {
         return;
      }
      idx18 = 0;
      Reset9( sender );
      Reset14( sender );
      Reset17( sender );
      rst18 = false;
   }

   /// <summary>
   /// Fourth step of branch 2. It ticks action 38 as a node separate from Tick11.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick19( Behave.Runtime.Tree sender ) {
      rst19 = true;
      SetActiveComponent( 19 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 38, init19, sender, string.Empty, 0f );
      sender.LastTickedAction = 38;
      init19 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset19( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset19( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset19( Behave.Runtime.Tree sender ) {
      if( !rst19 ) {
         return;
      }
      init19 = true;
      sender.ResetAgent( 38, sender, string.Empty, 0f );
      rst19 = false;
   }

   /// <summary>
   /// Fifth step of branch 2. It ticks action 77 with the text WeDontNeedToHelpHim.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick20( Behave.Runtime.Tree sender ) {
      rst20 = true;
      SetActiveComponent( 20 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 77, init20, sender, @"WeDontNeedToHelpHim", 0f );
      sender.LastTickedAction = 77;
      init20 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset20( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset20( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset20( Behave.Runtime.Tree sender ) {
      if( !rst20 ) {
         return;
      }
      init20 = true;
      sender.ResetAgent( 77, sender, @"WeDontNeedToHelpHim", 0f );
      rst20 = false;
   }

   /// <summary>
   /// Last step of branch 2. It ticks action 20 and passes the result through. The branch, and then
   /// the root, succeed this frame only if this action succeeds.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick21( Behave.Runtime.Tree sender ) {
      rst21 = true;
      SetActiveComponent( 21 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 20, init21, sender, string.Empty, 0f );
      sender.LastTickedAction = 20;
      init21 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset21( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset21( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset21( Behave.Runtime.Tree sender ) {
      if( !rst21 ) {
         return;
      }
      init21 = true;
      sender.ResetAgent( 20, sender, string.Empty, 0f );
      rst21 = false;
   }

   /// <summary>
   /// Branch 2 of the root, a six-step sequence: action 53, action 77 with one text, sequence
   /// Tick18, action 38, action 77 with another text, and action 20. Steps that succeed at once all
   /// run in the same frame. A step that returns Running is resumed directly on the next frame.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick22( Behave.Runtime.Tree sender ) {
      rst22 = true;
      SetActiveComponent( 22 );
      Behave.Runtime.BehaveResult result;
      switch( idx22 ) {
         case 0: {
            result = Tick7( sender );
            break;
         }
         case 1: {
            result = Tick8( sender );
            break;
         }
         case 2: {
            result = Tick18( sender );
            break;
         }
         case 3: {
            result = Tick19( sender );
            break;
         }
         case 4: {
            result = Tick20( sender );
            break;
         }
         case 5: {
            result = Tick21( sender );
            break;
         }
         default: {
            Reset22( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      int index;
      switch( result ) {
         // A step succeeded. Advance and continue into the next step in the same frame. When
         // index reaches 6, the branch completes with Success.
         case Behave.Runtime.BehaveResult.Success: {
            index = ( idx22 += 1 );
            if( index >= 6 ) {
               Reset22( sender );
               return Behave.Runtime.BehaveResult.Success;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick22( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick22( sender );
            }
            if( ( index - 1 ) == 2 ) {
               return Tick22( sender );
            }
            if( ( index - 1 ) == 3 ) {
               return Tick22( sender );
            }
            if( ( index - 1 ) == 4 ) {
               return Tick22( sender );
            }
            if( ( index - 1 ) == 5 ) {
               return Tick22( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         // Failure at any of the six steps resets every step that ran and fails the branch. The
         // root then tries branch 3 in the same frame.
         case Behave.Runtime.BehaveResult.Failure: {
            Reset22( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets the branch back to its first step and cascades to all six children. Only the children
   /// with a set rst flag do any work.
   /// </summary>
   private void Reset22( Behave.Runtime.Tree sender ) {
      if( !rst22 ) {
         return;
      }
      idx22 = 0;
      Reset7( sender );
      Reset8( sender );
      Reset18( sender );
      Reset19( sender );
      Reset20( sender );
      Reset21( sender );
      rst22 = false;
   }

   /// <summary>
   /// First step of branch 3. It ticks action 28 and passes the result through, so this action's
   /// Failure ends the branch at once.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick23( Behave.Runtime.Tree sender ) {
      rst23 = true;
      SetActiveComponent( 23 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 28, init23, sender, string.Empty, 0f );
      sender.LastTickedAction = 28;
      init23 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset23( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset23( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset23( Behave.Runtime.Tree sender ) {
      if( !rst23 ) {
         return;
      }
      init23 = true;
      sender.ResetAgent( 28, sender, string.Empty, 0f );
      rst23 = false;
   }

   /// <summary>
   /// Second step of branch 3. It ticks action 79 and passes the result through.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick24( Behave.Runtime.Tree sender ) {
      rst24 = true;
      SetActiveComponent( 24 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 79, init24, sender, string.Empty, 0f );
      sender.LastTickedAction = 79;
      init24 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset24( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset24( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset24( Behave.Runtime.Tree sender ) {
      if( !rst24 ) {
         return;
      }
      init24 = true;
      sender.ResetAgent( 79, sender, string.Empty, 0f );
      rst24 = false;
   }

   /// <summary>
   /// Reference node with its own BTUnitAIT2 instance, separate from ref15. Its result is inverted
   /// in the same way as Tick15, so the sub-tree's Success fails parallel Tick28.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick25( Behave.Runtime.Tree sender ) {
      rst25 = true;
      SetActiveComponent( 25 );
      switch( ref25.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset25( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset25( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset25( Behave.Runtime.Tree sender ) {
      if( !rst25 ) {
         return;
      }
      ref25.Reset( sender.ActiveAgent, sender, sender.ActiveData );
      rst25 = false;
   }

   /// <summary>
   /// Inverted watcher for action 102 in branch 3. Success from the action fails parallel Tick28.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick26( Behave.Runtime.Tree sender ) {
      rst26 = true;
      SetActiveComponent( 26 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 102, init26, sender, string.Empty, 0f );
      sender.LastTickedAction = 102;
      init26 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset26( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset26( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset26( Behave.Runtime.Tree sender ) {
      if( !rst26 ) {
         return;
      }
      init26 = true;
      sender.ResetAgent( 102, sender, string.Empty, 0f );
      rst26 = false;
   }

   /// <summary>
   /// Inverted watcher for action 106 in branch 3. It is a different node from Tick16, with its own
   /// init27 flag.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick27( Behave.Runtime.Tree sender ) {
      rst27 = true;
      SetActiveComponent( 27 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 106, init27, sender, string.Empty, 0f );
      sender.LastTickedAction = 106;
      init27 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset27( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset27( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset27( Behave.Runtime.Tree sender ) {
      if( !rst27 ) {
         return;
      }
      init27 = true;
      sender.ResetAgent( 106, sender, string.Empty, 0f );
      rst27 = false;
   }

   /// <summary>
   /// A parallel of sub-tree node Tick25 and watchers Tick26 and Tick27. It succeeds only once all
   /// three have failed. For example, if Tick25 fails in one frame, all three are still ticked that
   /// frame. If Tick26 then returns Success, failed is set and the node resets all three children
   /// before failing.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick28( Behave.Runtime.Tree sender ) {
      rst28 = true;
      SetActiveComponent( 28 );
      bool failed = false;
      if( !comp28_0 ) {
         switch( Tick25( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp28_0 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp28_1 ) {
         switch( Tick26( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp28_1 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp28_2 ) {
         switch( Tick27( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp28_2 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      // Failure is checked only after every pending child has been ticked this frame. A watcher
      // later in the list therefore still gets its tick even after an earlier child has failed.
      if( failed ) {
         Reset28( sender );
         return Behave.Runtime.BehaveResult.Failure;
      }
      if( comp28_0 && comp28_1 && comp28_2 ) {
         Reset28( sender );
         return Behave.Runtime.BehaveResult.Success;
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Clears all three done flags and cascades to the sub-tree node and both watchers.
   /// </summary>
   private void Reset28( Behave.Runtime.Tree sender ) {
      if( !rst28 ) {
         return;
      }
      comp28_0 = false;
      comp28_1 = false;
      comp28_2 = false;
      Reset25( sender );
      Reset26( sender );
      Reset27( sender );
      rst28 = false;
   }

   /// <summary>
   /// Branch 3 of the root, a sequence of action 28, action 79 and then parallel Tick28. A Running
   /// parallel keeps idx29 at 2, so the next frame neither repeats 28 nor 79.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick29( Behave.Runtime.Tree sender ) {
      rst29 = true;
      SetActiveComponent( 29 );
      Behave.Runtime.BehaveResult result;
      switch( idx29 ) {
         case 0: {
            result = Tick23( sender );
            break;
         }
         case 1: {
            result = Tick24( sender );
            break;
         }
         case 2: {
            result = Tick28( sender );
            break;
         }
         default: {
            Reset29( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            // For example, if action 28 succeeds, idx29 becomes 1 and the re-entry ticks action
            // 79. If that succeeds, idx29 becomes 2 and Tick28 starts in the same frame.
            index = ( idx29 += 1 );
            if( index >= 3 ) {
               Reset29( sender );
               return Behave.Runtime.BehaveResult.Success;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick29( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick29( sender );
            }
            if( ( index - 1 ) == 2 ) {
               return Tick29( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset29( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets branch 3 back to action 28 and cascades to its three children.
   /// </summary>
   private void Reset29( Behave.Runtime.Tree sender ) {
      if( !rst29 ) {
         return;
      }
      idx29 = 0;
      Reset23( sender );
      Reset24( sender );
      Reset28( sender );
      rst29 = false;
   }

   /// <summary>
   /// Inverted guard at the start of branch 4. Branch 4 continues only when action 55 fails.
   /// Success from action 55 fails the branch and sends the root on to branch 5.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick30( Behave.Runtime.Tree sender ) {
      rst30 = true;
      SetActiveComponent( 30 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 55, init30, sender, string.Empty, 0f );
      sender.LastTickedAction = 55;
      init30 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset30( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset30( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset30( Behave.Runtime.Tree sender ) {
      if( !rst30 ) {
         return;
      }
      init30 = true;
      sender.ResetAgent( 55, sender, string.Empty, 0f );
      rst30 = false;
   }

   /// <summary>
   /// Second step of branch 4. It ticks action 116 and passes the result through, so its Failure
   /// fails the branch.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick31( Behave.Runtime.Tree sender ) {
      rst31 = true;
      SetActiveComponent( 31 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 116, init31, sender, string.Empty, 0f );
      sender.LastTickedAction = 116;
      init31 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset31( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset31( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset31( Behave.Runtime.Tree sender ) {
      if( !rst31 ) {
         return;
      }
      init31 = true;
      sender.ResetAgent( 116, sender, string.Empty, 0f );
      rst31 = false;
   }

   /// <summary>
   /// Reference node for the BTUnitAIT8 sub-tree, inverted like the other reference nodes. The
   /// sub-tree's Success fails parallel Tick35.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick32( Behave.Runtime.Tree sender ) {
      rst32 = true;
      SetActiveComponent( 32 );
      switch( ref32.Tick( sender.ActiveAgent, sender, sender.ActiveData ) ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset32( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset32( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Resets the BTUnitAIT8 instance with the sender's current agent and data, but only if node 32
   /// ran since its last reset.
   /// </summary>
   private void Reset32( Behave.Runtime.Tree sender ) {
      if( !rst32 ) {
         return;
      }
      ref32.Reset( sender.ActiveAgent, sender, sender.ActiveData );
      rst32 = false;
   }

   /// <summary>
   /// Inverted watcher for action 102 in branch 4. It is separate from Tick26 and Tick40, each with
   /// its own init flag, although all three use the same delegate slots.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick33( Behave.Runtime.Tree sender ) {
      rst33 = true;
      SetActiveComponent( 33 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 102, init33, sender, string.Empty, 0f );
      sender.LastTickedAction = 102;
      init33 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset33( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset33( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset33( Behave.Runtime.Tree sender ) {
      if( !rst33 ) {
         return;
      }
      init33 = true;
      sender.ResetAgent( 102, sender, string.Empty, 0f );
      rst33 = false;
   }

   /// <summary>
   /// Inverted watcher for action 97 in branch 4. Success from the action fails parallel Tick35.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick34( Behave.Runtime.Tree sender ) {
      rst34 = true;
      SetActiveComponent( 34 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 97, init34, sender, string.Empty, 0f );
      sender.LastTickedAction = 97;
      init34 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset34( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset34( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset34( Behave.Runtime.Tree sender ) {
      if( !rst34 ) {
         return;
      }
      init34 = true;
      sender.ResetAgent( 97, sender, string.Empty, 0f );
      rst34 = false;
   }

   /// <summary>
   /// A parallel of sub-tree node Tick32 and watchers Tick33 and Tick34, using the same pattern as
   /// Tick28. It fails if the sub-tree, action 102 or action 97 reports Success. It succeeds only
   /// after all three have failed.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick35( Behave.Runtime.Tree sender ) {
      rst35 = true;
      SetActiveComponent( 35 );
      bool failed = false;
      if( !comp35_0 ) {
         switch( Tick32( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp35_0 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp35_1 ) {
         switch( Tick33( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp35_1 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp35_2 ) {
         switch( Tick34( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp35_2 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( failed ) {
         Reset35( sender );
         return Behave.Runtime.BehaveResult.Failure;
      }
      if( comp35_0 && comp35_1 && comp35_2 ) {
         Reset35( sender );
         return Behave.Runtime.BehaveResult.Success;
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Clears the three done flags and cascades to the sub-tree node and both watchers.
   /// </summary>
   private void Reset35( Behave.Runtime.Tree sender ) {
      if( !rst35 ) {
         return;
      }
      comp35_0 = false;
      comp35_1 = false;
      comp35_2 = false;
      Reset32( sender );
      Reset33( sender );
      Reset34( sender );
      rst35 = false;
   }

   /// <summary>
   /// Branch 4 of the root, a sequence of guard Tick30, action 116 and then parallel Tick35. It
   /// succeeds only when the parallel does, which makes the root succeed and reset for the next
   /// frame.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick36( Behave.Runtime.Tree sender ) {
      rst36 = true;
      SetActiveComponent( 36 );
      Behave.Runtime.BehaveResult result;
      switch( idx36 ) {
         case 0: {
            result = Tick30( sender );
            break;
         }
         case 1: {
            result = Tick31( sender );
            break;
         }
         case 2: {
            result = Tick35( sender );
            break;
         }
         default: {
            Reset36( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            // For example, if action 55 fails, Tick30 reports Success and idx36 becomes 1. The
            // re-entry then ticks action 116, and if that succeeds, idx36 becomes 2 and Tick35
            // starts in the same frame.
            index = ( idx36 += 1 );
            if( index >= 3 ) {
               Reset36( sender );
               return Behave.Runtime.BehaveResult.Success;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick36( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick36( sender );
            }
            if( ( index - 1 ) == 2 ) {
               return Tick36( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset36( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets branch 4 back to its guard and cascades to its three children.
   /// </summary>
   private void Reset36( Behave.Runtime.Tree sender ) {
      if( !rst36 ) {
         return;
      }
      idx36 = 0;
      Reset30( sender );
      Reset31( sender );
      Reset35( sender );
      rst36 = false;
   }

   /// <summary>
   /// First child of Tick39. It ticks action 76 with the string parameter Stand, as Tick1 does, but
   /// it is a separate node with its own init37 flag.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick37( Behave.Runtime.Tree sender ) {
      rst37 = true;
      SetActiveComponent( 37 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 76, init37, sender, "Stand", 0f );
      sender.LastTickedAction = 76;
      init37 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset37( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset37( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset37( Behave.Runtime.Tree sender ) {
      if( !rst37 ) {
         return;
      }
      init37 = true;
      sender.ResetAgent( 76, sender, "Stand", 0f );
      rst37 = false;
   }

   /// <summary>
   /// Second child of Tick39. It ticks action 18 with an empty string parameter and passes the
   /// result through.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick38( Behave.Runtime.Tree sender ) {
      rst38 = true;
      SetActiveComponent( 38 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 18, init38, sender, string.Empty, 0f );
      sender.LastTickedAction = 18;
      init38 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset38( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset38( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset38( Behave.Runtime.Tree sender ) {
      if( !rst38 ) {
         return;
      }
      init38 = true;
      sender.ResetAgent( 18, sender, string.Empty, 0f );
      rst38 = false;
   }

   /// <summary>
   /// An inverted sequence of Tick37 and then Tick38, using the same shape as Tick3. It reports
   /// Success as soon as a child fails and Failure when both succeed. Running passes through and
   /// leaves idx39 on the running child.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick39( Behave.Runtime.Tree sender ) {
      rst39 = true;
      SetActiveComponent( 39 );
      Behave.Runtime.BehaveResult result;
      switch( idx39 ) {
         case 0: {
            result = Tick37( sender );
            break;
         }
         case 1: {
            result = Tick38( sender );
            break;
         }
         default: {
            Reset39( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            // Reaching index 2 means both actions succeeded. This node turns that into Failure,
            // which fails parallel Tick43 and branch 5.
            index = ( idx39 += 1 );
            if( index >= 2 ) {
               Reset39( sender );
               return Behave.Runtime.BehaveResult.Failure;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick39( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick39( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         // A child's Failure becomes Success here, which marks comp43_0 done in the parallel
         // above.
         case Behave.Runtime.BehaveResult.Failure: {
            Reset39( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets the index back to the first child and cascades to Tick37 and Tick38.
   /// </summary>
   private void Reset39( Behave.Runtime.Tree sender ) {
      if( !rst39 ) {
         return;
      }
      idx39 = 0;
      Reset37( sender );
      Reset38( sender );
      rst39 = false;
   }

   /// <summary>
   /// Inverted watcher for action 102 in branch 5.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick40( Behave.Runtime.Tree sender ) {
      rst40 = true;
      SetActiveComponent( 40 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 102, init40, sender, string.Empty, 0f );
      sender.LastTickedAction = 102;
      init40 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset40( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset40( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset40( Behave.Runtime.Tree sender ) {
      if( !rst40 ) {
         return;
      }
      init40 = true;
      sender.ResetAgent( 102, sender, string.Empty, 0f );
      rst40 = false;
   }

   /// <summary>
   /// Inverted watcher for action 97 in branch 5.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick41( Behave.Runtime.Tree sender ) {
      rst41 = true;
      SetActiveComponent( 41 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 97, init41, sender, string.Empty, 0f );
      sender.LastTickedAction = 97;
      init41 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset41( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset41( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset41( Behave.Runtime.Tree sender ) {
      if( !rst41 ) {
         return;
      }
      init41 = true;
      sender.ResetAgent( 97, sender, string.Empty, 0f );
      rst41 = false;
   }

   /// <summary>
   /// Inverted watcher for action 104 in branch 5. Success from the action fails the parallel.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick42( Behave.Runtime.Tree sender ) {
      rst42 = true;
      SetActiveComponent( 42 );
      Behave.Runtime.BehaveResult result = sender.TickAgent( 104, init42, sender, string.Empty, 0f );
      sender.LastTickedAction = 104;
      init42 = ( result != BehaveResult.Running );
      switch( result ) {
         case Behave.Runtime.BehaveResult.Success: {
            Reset42( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
         case Behave.Runtime.BehaveResult.Failure: {
            Reset42( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   private void Reset42( Behave.Runtime.Tree sender ) {
      if( !rst42 ) {
         return;
      }
      init42 = true;
      sender.ResetAgent( 104, sender, string.Empty, 0f );
      rst42 = false;
   }

   /// <summary>
   /// Branch 5 of the root, a parallel of four: inverted sequence Tick39 and inverted watchers for
   /// actions 102, 97 and 104. There is no guard step before it. It fails as soon as any watched
   /// action succeeds or both children of Tick39 succeed. It succeeds only when all four have
   /// reported Success.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick43( Behave.Runtime.Tree sender ) {
      rst43 = true;
      SetActiveComponent( 43 );
      bool failed = false;
      if( !comp43_0 ) {
         switch( Tick39( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp43_0 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp43_1 ) {
         switch( Tick40( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp43_1 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp43_2 ) {
         switch( Tick41( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp43_2 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      if( !comp43_3 ) {
         switch( Tick42( sender ) ) {
            case Behave.Runtime.BehaveResult.Success: { comp43_3 = true; break; }
            case Behave.Runtime.BehaveResult.Failure: { failed = true; break; }
         }
      }
      // A Failure from any of the four resets all of them, including the done flags already set.
      if( failed ) {
         Reset43( sender );
         return Behave.Runtime.BehaveResult.Failure;
      }
      // All four flags must be set. A child marked done in an earlier frame is not re-ticked, so
      // its earlier result still counts.
      if( comp43_0 && comp43_1 && comp43_2 && comp43_3 ) {
         Reset43( sender );
         return Behave.Runtime.BehaveResult.Success;
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Clears the four done flags and cascades to all four children.
   /// </summary>
   private void Reset43( Behave.Runtime.Tree sender ) {
      if( !rst43 ) {
         return;
      }
      comp43_0 = false;
      comp43_1 = false;
      comp43_2 = false;
      comp43_3 = false;
      Reset39( sender );
      Reset40( sender );
      Reset41( sender );
      Reset42( sender );
      rst43 = false;
   }

   /// <summary>
   /// The root selector. Branches are tried in order within one frame until one does not fail. A
   /// branch that returns Running keeps idx44 pointing at it, so the next Tick resumes that branch
   /// directly. The branches before it are not checked again until the root resets. For example, if
   /// branch 1 fails, branch 2 fails at Tick7, and branch 3 returns Running, then idx44 is 2 and
   /// the frame returns Running. On the next frame, Tick44 goes straight to Tick29.
   /// </summary>
   private Behave.Runtime.BehaveResult Tick44( Behave.Runtime.Tree sender ) {
      rst44 = true;
      SetActiveComponent( 44 );
      Behave.Runtime.BehaveResult result;
      switch( idx44 ) {
         case 0: {
            result = Tick6( sender );
            break;
         }
         case 1: {
            result = Tick22( sender );
            break;
         }
         case 2: {
            result = Tick29( sender );
            break;
         }
         case 3: {
            result = Tick36( sender );
            break;
         }
         case 4: {
            result = Tick43( sender );
            break;
         }
         // An index past the last branch is handled like all branches having failed, so the root
         // resets and fails.
         default: {
            Reset44( sender );
            return Behave.Runtime.BehaveResult.Failure;
         }
      }
      int index;
      switch( result ) {
         case Behave.Runtime.BehaveResult.Failure: {
            // Failure moves to the next branch through a recursive call. Reaching 5 means all five
            // branches failed, so the root resets and the tree fails this frame. The next Tick
            // starts again at branch 1.
            index = ( idx44 += 1 );
            if( index >= 5 ) {
               Reset44( sender );
               return Behave.Runtime.BehaveResult.Failure;
            }
            if( ( index - 1 ) == 0 ) {
               return Tick44( sender );
            }
            if( ( index - 1 ) == 1 ) {
               return Tick44( sender );
            }
            if( ( index - 1 ) == 2 ) {
               return Tick44( sender );
            }
            if( ( index - 1 ) == 3 ) {
               return Tick44( sender );
            }
            if( ( index - 1 ) == 4 ) {
               return Tick44( sender );
            }
            return Behave.Runtime.BehaveResult.Running;
         }
         // Any branch's Success ends the frame with Success and resets the root, so the next Tick
         // starts again at branch 1.
         case Behave.Runtime.BehaveResult.Success: {
            Reset44( sender );
            return Behave.Runtime.BehaveResult.Success;
         }
      }
      return Behave.Runtime.BehaveResult.Running;
   }

   /// <summary>
   /// Sets the root back to branch 1 and cascades to all five branches. Only branches ticked since
   /// the last reset do any work.
   /// </summary>
   private void Reset44( Behave.Runtime.Tree sender ) {
      if( !rst44 ) {
         return;
      }
      idx44 = 0;
      Reset6( sender );
      Reset22( sender );
      Reset29( sender );
      Reset36( sender );
      Reset43( sender );
      rst44 = false;
   }
}
